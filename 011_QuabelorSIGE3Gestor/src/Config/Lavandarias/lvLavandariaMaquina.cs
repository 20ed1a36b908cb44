/*
 * Lists laundry machines, either all of them or those of one terminal through ShowByLavandaria.
 * Machines created from the filtered view have the terminal's ID written into refLavandaria. The
 * Programas command opens lvLavandariaProduto for the selected machine, the next step down the
 * chain.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using QuabeLor.Forms.NewForms;
using QuabeLor.Resources.Properties;
using QuabeLor.Data;
using QuabeLor.Forms;
using QuabeLor;
using QuabeLor.Business.Config.RedeSIGE.Lavandarias;
using QuabeLor.Strings;
using QuabeLor.Business;
using QuabeLor.Data.Sige3;
using QuabeLor.Business.Config.RedeSIGE.Lavandarias;
using SecurityNS;


namespace QuabeLor.SIGE3.Gestor.Config.Lavandarias
{
    public class lvLavandariaMaquina : ListViewer
    {
        private System.ComponentModel.IContainer components = null;

        public lvLavandariaMaquina()
            : base()
        {
            InitializeComponent();
            this.SetViewerType<ivLavandariaMaquina>();
            this.Action = Securities.Sistema.Lavandaria.LavandariaMaquinas;
            this.Title = Strings.MioResources.Lavandaria + " - " + Strings.MioResources.Maquinas;
            this.AddDialogCommand<LavandariaMaquina>(MioResources.Programas, QuabeLor.Resources.Properties.Resources.produto, lvLavandariaProduto.ShowByLavandariaMaquina);
        }

        protected override void DataBind()
        {
            base.DataBind();

            // Machines are listed by Numero alone.
            this.AddColumn("Numero", MioResources.Numero, 100);
        }


        public static DialogResult ShowAll()
        {
            return ListViewer.ShowAll<lvLavandariaMaquina, LavandariaMaquinaList>();
        }

        public static DialogResult ShowByLavandaria(Lavandaria l)
        {
            // The lambda reads the terminal's Maquinas collection. The terminal is passed twice,
            // once through a cast to its own type.
            return lvLavandariaMaquina.Show<lvLavandariaMaquina, Lavandaria>(p => p.Maquinas, (Lavandaria)l, l);
        }

        public override IDBEntityBase CreateItem()
        {
            // The base class creates the empty machine first, and the parent link is then added on
            // top of it.
            IDBEntityBase b = base.CreateItem();
            // The parent is only present when the list was opened for a terminal; from ShowAll,
            // refLavandaria stays as the base class left it. If the base item is not a
            // LavandariaMaquina, the "as" yields null and the assignment throws.
            if (this.ParentObject != null)
                ((tblLavandariaMaquina)(b as LavandariaMaquina)).refLavandaria = this.ParentObject.ID;

            return b;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}

/*
 * Lists the programs assigned to laundry machines, either all of them or one machine's through
 * ShowByLavandariaMaquina. The filtered rows come from a LavandariaProdutoList query, not from a
 * collection property on the machine. New rows made there have refLavandariaMaquina set to the
 * machine's ID. This list adds no further command, so it is the last step of the terminal chain.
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
    public class lvLavandariaProduto : ListViewer
    {
        private System.ComponentModel.IContainer components = null;

        public lvLavandariaProduto()
            : base()
        {
            InitializeComponent();
            this.Action = Securities.Sistema.Lavandaria.LavandariaProdutos;
            this.SetViewerType<ivLavandariaProduto>();
            // The title matches lvLavandariaPrograma's, although that list shows
            // LavandariaPrograma rows rather than machine assignments.
            this.Title = Strings.MioResources.Lavandaria + " - " + Strings.MioResources.Programas;
        }

        protected override void DataBind()
        {
            base.DataBind();

            // The column shows ProgramaNome, the one field displayed per assignment.
            this.AddColumn("ProgramaNome", MioResources.Programa, 100);
        }

        public static DialogResult ShowAll()
        {
            return ListViewer.ShowAll<lvLavandariaProduto, LavandariaProdutoList>();
        }

        public static DialogResult ShowByLavandariaMaquina(LavandariaMaquina l)
        {
            // The selector calls LavandariaProdutoList.GetByMaquina with the machine instead of
            // reading one of its properties.
            return lvLavandariaProduto.Show<lvLavandariaProduto, LavandariaMaquina>(p => LavandariaProdutoList.GetByMaquina(p), l, l);
        }

        public override IDBEntityBase CreateItem()
        {
            IDBEntityBase b = base.CreateItem();
            // This runs only when opened for a machine. If the base item is not a
            // LavandariaProduto, the "as" yields null and the assignment throws.
            if (this.ParentObject != null)
                ((tblLavandariaProduto)(b as LavandariaProduto)).refLavandariaMaquina = this.ParentObject.ID;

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

/*
 * Lists PostoHardware records and uses ivHardware as the editor for each one, with Tipo and Porta
 * columns added on top of the base columns. Two static entry points open the list: one for all
 * records, one for a single station's records. When a station is the parent object, CreateItem
 * links each new record to it through refPosto.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor;
using QuabeLor.Business.Config.RedeSIGE.Postos;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Postos.Hardware
{
    public class lvHardware : ListViewer
    {
        public lvHardware()
        {
            InitializeComponent();
            // Registers ivHardware as the editor opened for new or selected items.
            base.SetViewerType<ivHardware>();

            this.btnSelect.Text = MioResources.Seleccionar;
            this.btnFechar.Text = MioResources.Fechar;
            this.btnAlterar.Text = MioResources.Alterar;
            this.btnAcrescentar.Text = MioResources.Novo;
            this.btnApagar.Text = MioResources.Apagar;
        }

        protected override void DataBind()
        {
            base.DataBind();

            base.AddColumn("Tipo", MioResources.Tipo, 50);
            base.AddColumn("Porta", MioResources.Porta, 50);
        }

        /// <summary>
        /// Opens the list over the full PostoHardwareList.
        /// </summary>
        public static DialogResult ShowAll()
        {
            return ListViewer.ShowAll<lvHardware, PostoHardwareList>();
        }

        /// <summary>
        /// A null posto gives an empty title. Otherwise the title is the station name, " - ", and
        /// the Hardware resource. The lambda loads that station's rows through
        /// PostoHardwareList.GetByPosto.
        /// </summary>
        public static DialogResult ShowByPosto(Posto posto)
        {
            string title = posto == null ? "" : posto.Nome + " - " + MioResources.Hardware;
            return ListViewer.Show<lvHardware, Posto>(p => { return PostoHardwareList.GetByPosto(p); }, posto, posto, title);
        }

        /// <summary>
        /// When ParentObject is set, copies its ID into refPosto so the new hardware belongs to
        /// that station. Without a parent, refPosto keeps whatever the base item had.
        /// </summary>
        public override QuabeLor.Data.IDBEntityBase CreateItem()
        {
            Data.IDBEntityBase item = base.CreateItem();

            if(this.ParentObject != null)
                ( item as PostoHardware ).refPosto = this.ParentObject.ID;

            return item;
        }

        #region --- Windows generated code ---

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets only scaling and the name; the buttons renamed in the constructor come from
        /// ListViewer.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // lvHardware
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "lvHardware";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}

/*
 * Item viewer for a single user account, titled from the resource strings. It adds a typed Item
 * property and otherwise leaves display and binding to ItemViewer.
 */
using System.Windows.Forms;
using System.ComponentModel;
using QuabeLor.Resources;
using QuabeLor.Strings;
using QuabeLor.Forms.NewForms;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Planos;
using QuabeLor.Business.Utilizadores.Contas;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.Contas {
    public class ivContas : ItemViewer {
        private IContainer components = null;
        public ivContas() {
            InitializeComponent();

            base.Title = MioResources.Utilizador + " - " + MioResources.Contas;
        }

        /// <summary>
        /// Returns null when the base item is not a UtilizadorConta, because of the as cast.
        /// </summary>
        public UtilizadorConta Item {
            get { return base.Item as UtilizadorConta; }
            set { base.Item = value; }
        }

        /// <summary>
        /// Only delegates to the base binding.
        /// </summary>
        protected override void DataBind() {
            base.DataBind();

        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.SuspendLayout();
            // 
            // ivContas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivContas";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}

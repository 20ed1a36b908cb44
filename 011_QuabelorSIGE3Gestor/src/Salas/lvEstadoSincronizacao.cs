/*
 * Read-only list of synchronisation states per establishment, loaded from EstadoSincronizacaoList
 * through the static ShowAll. The constructor turns off new, edit and delete and sets no viewer
 * type. The list shows the establishment name, state, last synchronisation time and Ok column.
 */
using System.Windows.Forms;
using QuabeLor.Business;
using QuabeLor.Strings;
using QuabeLor.Forms;
using SecurityNS;
using QuabeLor.Security;
using QuabeLor.Data;
using QuabeLor.Business.Horarios;

namespace QuabeLor.SIGE3.Gestor.Salas
{
    public class lvEstadoSincronizacao : QuabeLor.Forms.NewForms.ListViewer
    {
        private System.ComponentModel.IContainer components = null;
        public lvEstadoSincronizacao()
        {
            InitializeComponent();
            Icon = QuabeLor.Resources.Properties.Resources.icon_history;
            Title = MioResources.VerificarSincronizacao;
            // All three flags are cleared together; re-enabling one would need a viewer type, and
            // none is set here.
            CanDelete = false;
            CanEdit = false;
            CanNew = false;
        }

        protected override void DataBind()
        {
            base.DataBind();
            AddColumn("NomeEstabelecimento", MioResources.Estabelecimento, 40);
            AddColumn("Estado", MioResources.Estado, 20);
            // The widths 40, 20, 20 and 20 add up to 100. The last-sync column is formatted as
            // day/month/year hour:minute.
            AddColumn("UltimaSincronizacao", MioResources.DataDaUltimaSincronizacao, 20, "dd/MM/yyyy HH:mm");
            AddColumn("Ok", MioResources.DocsOk, 20);
        }

        public static DialogResult ShowAll()
        {
            return ShowAll<lvEstadoSincronizacao, EstadoSincronizacaoList>();
        }
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // lvEstadoSincronizacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "lvEstadoSincronizacao";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

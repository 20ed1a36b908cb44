/*
 * A viewer for an AcessosUtilizador where the user picks its access point from a combo box. On
 * DataBind, after the base binding, it loads the access points selected by the item's
 * refUtilizador and binds the combo to the item's refAcessoPonto, so Item must be set before
 * binding runs.
 */
using System.ComponentModel;
using System.Windows.Forms;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Business.TempoIO;
using QuabeLor.Data;
using QuabeLor.Forms.NewForms;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.TempoIO
{
    public class ivAcessosUtilizador : ItemViewer
    {
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbPontosAcesso;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private System.ComponentModel.IContainer components = null;
        
        public ivAcessosUtilizador()
        {
            InitializeComponent();

            this.Title = MioResources.PontoAcesso;
        }

        public AcessosUtilizador Item
        {
            get { return base.Item as AcessosUtilizador; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();

            AcessoPontoList aplist = new AcessoPontoList(Sige3AppBase.Database);
            // If base.Item is not an AcessosUtilizador, the as-cast yields null and this line
            // throws.
            aplist.SelectPontosByGrupoRegistoUtilizador(Item.refUtilizador);

            cmbPontosAcesso.Bind<AcessoPontoList>(Item, "refAcessoPonto", aplist); 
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
            this.cmbPontosAcesso = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmbPontosAcesso);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Size = new System.Drawing.Size(434, 93);
            // 
            // cmbPontosAcesso
            // 
            this.cmbPontosAcesso.AutoSort = true;
            this.cmbPontosAcesso.CanHaveNull = false;
            this.cmbPontosAcesso.ConstrutorVazio = false;
            this.cmbPontosAcesso.DisableSearch = false;
            this.cmbPontosAcesso.FormattingEnabled = true;
            this.cmbPontosAcesso.InListRefresh = false;
            this.cmbPontosAcesso.Location = new System.Drawing.Point(115, 34);
            this.cmbPontosAcesso.Name = "cmbPontosAcesso";
            this.cmbPontosAcesso.NullName = null;
            this.cmbPontosAcesso.Size = new System.Drawing.Size(301, 21);
            this.cmbPontosAcesso.TabIndex = 16;
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(14, 37);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(73, 13);
            this.cLabel1.TabIndex = 15;
            this.cLabel1.Text = "Ponto Acesso";
            // 
            // ivAcessosUtilizador
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivAcessosUtilizador";
            this.Size = new System.Drawing.Size(444, 183);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}

using System;
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Sige3.Business;
using QuabeLor.Copyright;
using QuabeLor.Security;
using QuabeLor.Strings;
using QuabeLor.Forms.NewForms.CommonControls;
using SecurityNS;

namespace QuabeLor.SIGE3.Gestor.Config.Lavandarias
{
    public class ivLavandaria : QuabeLor.Forms.NewForms.ItemViewer
    {
        #region Members
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cbSerie;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel2;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbNome;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbIP;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel3;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbPorto;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel4;
        private System.ComponentModel.IContainer components = null;
        #endregion
        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public ivLavandaria()
            : base()
        {
            InitializeComponent();
            this.Action = SecurityNS.Securities.Sistema.Lavandaria.Lavandarias;
            this.Title = MioResources.Lavandaria + " - " + MioResources.Terminal;

            this.cLabel2.Text = MioResources.Serie;
            this.cLabel1.Text = MioResources.Nome;
            this.cLabel3.Text = MioResources.IP;
            this.cLabel4.Text = MioResources.Porto;           
        }
        #endregion
        #region Properties
        /// <summary>
        /// Gets or sets Item
        /// </summary>
        public QuabeLor.Business.Config.RedeSIGE.Lavandarias.Lavandaria Item
        {
            get { return base.Item as QuabeLor.Business.Config.RedeSIGE.Lavandarias.Lavandaria; }
            set { base.Item = value; }
        }
        #endregion
        #region DataBind

        protected override void DataBind()
        {
            base.DataBind();
            this.tbNome.Bind(Item, "Nome");
            this.tbIP.Bind(Item, "IP");
            this.tbPorto.Bind(Item, "Porto");

            QuabeLor.Business.Documentos.Tipos.TipoDocumentoSerieList series = new QuabeLor.Business.Documentos.Tipos.TipoDocumentoSerieList(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            if (QuabeLor.Business.Documentos.ConfigDocs.IsCertificado)
                series.SelectByTipoDocumentoTipoActivo(QuabeLor.Types.Enums2.TiposDocumento.GuiaRemessa, DateTime.Now);
            else
                series.SelectByTipoDocumentoTipoActivo(QuabeLor.Types.Enums2.TiposDocumento.FaturaSimplificada, DateTime.Now);

            cbSerie.Bind<QuabeLor.Business.Documentos.Tipos.TipoDocumentoSerieList>(Item, "refTipoDocumentoSerie", "Nome", series);
        }

        public override QuabeLor.Result Save()
        {
            QuabeLor.Result result = base.Save();
            if (result.Ok)
                QuabeLor.Forms.MsgBox.Go(QuabeLor.Forms.MsgTipo.Aviso, "É necessário reiniciar o serviço associado para as alterações terem efeito.", QuabeLor.Forms.MsgBots.Ok);
            return result;
        }
        #endregion

        #region Dispose

        /// <summary>
        /// Limpar os recursos que estão a ser usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos geridos; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Generated Code

        /// <summary>
        /// Método necessário para suporte do Designer - não altere 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cbSerie = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.tbNome = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.tbIP = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cLabel3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.tbPorto = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cLabel4 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tbPorto);
            this.panel1.Controls.Add(this.cLabel4);
            this.panel1.Controls.Add(this.tbIP);
            this.panel1.Controls.Add(this.cLabel3);
            this.panel1.Controls.Add(this.cbSerie);
            this.panel1.Controls.Add(this.cLabel2);
            this.panel1.Controls.Add(this.tbNome);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Size = new System.Drawing.Size(292, 207);
            // 
            // cbSerie
            // 
            this.cbSerie.CanHaveNull = false;
            this.cbSerie.FormattingEnabled = true;
            this.cbSerie.Location = new System.Drawing.Point(68, 141);
            this.cbSerie.Name = "cbSerie";
            this.cbSerie.NullName = null;
            this.cbSerie.Size = new System.Drawing.Size(198, 21);
            this.cbSerie.TabIndex = 11;
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(13, 144);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(31, 13);
            this.cLabel2.TabIndex = 10;
            this.cLabel2.Text = "Série";
            // 
            // tbNome
            // 
            this.tbNome.Location = new System.Drawing.Point(68, 24);
            this.tbNome.Name = "tbNome";
            this.tbNome.OnlyNumbers = false;
            this.tbNome.Size = new System.Drawing.Size(198, 20);
            this.tbNome.TabIndex = 9;
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(13, 27);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(35, 13);
            this.cLabel1.TabIndex = 8;
            this.cLabel1.Text = "Nome";
            // 
            // tbIP
            // 
            this.tbIP.Location = new System.Drawing.Point(68, 63);
            this.tbIP.Name = "tbIP";
            this.tbIP.OnlyNumbers = false;
            this.tbIP.Size = new System.Drawing.Size(198, 20);
            this.tbIP.TabIndex = 13;
            // 
            // cLabel3
            // 
            this.cLabel3.AutoSize = true;
            this.cLabel3.Location = new System.Drawing.Point(13, 66);
            this.cLabel3.Name = "cLabel3";
            this.cLabel3.Size = new System.Drawing.Size(17, 13);
            this.cLabel3.TabIndex = 12;
            this.cLabel3.Text = "IP";
            // 
            // tbPorto
            // 
            this.tbPorto.Location = new System.Drawing.Point(68, 101);
            this.tbPorto.Name = "tbPorto";
            this.tbPorto.OnlyNumbers = false;
            this.tbPorto.Size = new System.Drawing.Size(198, 20);
            this.tbPorto.TabIndex = 15;
            // 
            // cLabel4
            // 
            this.cLabel4.AutoSize = true;
            this.cLabel4.Location = new System.Drawing.Point(13, 104);
            this.cLabel4.Name = "cLabel4";
            this.cLabel4.Size = new System.Drawing.Size(32, 13);
            this.cLabel4.TabIndex = 14;
            this.cLabel4.Text = "Porto";
            // 
            // ivLavandaria
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivLavandaria";
            this.Size = new System.Drawing.Size(302, 297);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

/*
 * An editor control for one AcessoTimeUtilizador record: a rule, a quantity with its type, and a
 * validity window of start and end dates and hours. The constructor builds the designer layout
 * first, then sets the access action, the title and the localized label texts. DataBind ties each
 * control to a property of Item and locks records that are already saved. Save moves the end date
 * to the last second of its day, then hands off to the base save.
 */
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Forms.NewForms.CommonControls;
using System;
using System.ComponentModel;
using System.Windows.Forms;
namespace QuabeLor.SIGE3.Gestor.Utilizadores.Regras
{
    public class ivRegraAdicional : global::QuabeLor.Forms.NewForms.ItemViewer
    {
        private global::QuabeLor.Forms.Containers.MioGroupBox gbValidade;
        private global::QuabeLor.Forms.Common.MioDateTimePicker dphoraf;
        private global::QuabeLor.Forms.Common.MioDateTimePicker dphorai;
        private global::QuabeLor.Forms.Common.MioDateTimePicker dtInicio;
        private global::QuabeLor.Forms.Common.MioLabel mioLabel3;
        private global::QuabeLor.Forms.Common.MioDateTimePicker dtFim;
        private global::QuabeLor.Forms.Common.MioLabel lbHoraInicio;
        private CTextBox tbQuantidade;
        private CComboBox cbTipo;
        private CLabel cLabel2;
        private CComboBox cbRegra;
        private CLabel cLabel1;
        private IContainer components = null;

        public ivRegraAdicional()
        {
            InitializeComponent();
            Action = global::SecurityNS.Securities.Acessos.AcessoRegraTimeUtilizador;
            Title = global::QuabeLor.Strings.MioResources.RegraAcessoUtilizador;
            cLabel1.Text = global::QuabeLor.Strings.MioResources.Regra;
            cLabel2.Text = global::QuabeLor.Strings.MioResources.QuantidadeDeAcessos;
            gbValidade.Text = global::QuabeLor.Strings.MioResources.Validade;
            mioLabel3.Text = global::QuabeLor.Strings.MioResources.Fim + ":";
            lbHoraInicio.Text = global::QuabeLor.Strings.MioResources.Inicio + ":";
        }

        /// <summary>
        /// Typed view of base.Item. The get returns null when the held object is not an
        /// AcessoTimeUtilizador, and Save and DataBind dereference it without a check.
        /// </summary>
        public global::QuabeLor.Business.ControloAcessos.AcessoTimeUtilizador Item
        {
            get { return base.Item as AcessoTimeUtilizador; }
            set
            {
                base.Item = value;
            }
        }

        public override global::QuabeLor.Result Save()
        {
            // Keeps the calendar date of DF and sets its time to 23:59:59. For example, an end of
            // 5 March 00:00 becomes 5 March 23:59:59, so the whole last day is inside the window.
            Item.DF = new global::System.DateTime(Item.DF.Year, Item.DF.Month, Item.DF.Day, 23, 59, 59);
            return base.Save();
        }

        protected override void DataBind()
        {
            base.DataBind();
            // Properties are bound by name as strings, so renaming a property of
            // AcessoTimeUtilizador is not caught by the compiler.
            this.cbRegra.Bind<AcessoRegraList>(this.Item, "refAcessoRegra");
            this.cbTipo.Bind<TimeUtilizadorTipos>(this.Item, "TipoAsInt");
            this.tbQuantidade.Bind(this.Item, "Quantidade");
            this.dtInicio.DataBind(this.Item, "DI");
            this.dtFim.DataBind(this.Item, "DF");
            this.dphorai.DataBind(this.Item, "HI");
            this.dphoraf.DataBind(this.Item, "HF");
            // Records with an ID above zero are shown read-only. New records re-enable the control
            // and both combo boxes explicitly.
            if (Item.ID > 0)
                this.Enabled = false;
            else
            {
                this.Enabled = true;
                this.cbRegra.Enabled = true;
                this.cbTipo.Enabled = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created controls and is disposed only on the explicit
            // disposing path.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cbRegra = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cbTipo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.tbQuantidade = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.gbValidade = new QuabeLor.Forms.Containers.MioGroupBox();
            this.dphoraf = new QuabeLor.Forms.Common.MioDateTimePicker();
            this.dphorai = new QuabeLor.Forms.Common.MioDateTimePicker();
            this.dtInicio = new QuabeLor.Forms.Common.MioDateTimePicker();
            this.mioLabel3 = new QuabeLor.Forms.Common.MioLabel();
            this.dtFim = new QuabeLor.Forms.Common.MioDateTimePicker();
            this.lbHoraInicio = new QuabeLor.Forms.Common.MioLabel();
            this.panel1.SuspendLayout();
            this.gbValidade.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.gbValidade);
            this.panel1.Controls.Add(this.tbQuantidade);
            this.panel1.Controls.Add(this.cbTipo);
            this.panel1.Controls.Add(this.cLabel2);
            this.panel1.Controls.Add(this.cbRegra);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Size = new System.Drawing.Size(483, 172);
            // 
            // cbRegra
            // 
            this.cbRegra.AutoSort = true;
            this.cbRegra.CanHaveNull = false;
            this.cbRegra.ConstrutorVazio = false;
            this.cbRegra.DisableSearch = false;
            this.cbRegra.FormattingEnabled = true;
            this.cbRegra.InListRefresh = false;
            this.cbRegra.Location = new System.Drawing.Point(169, 19);
            this.cbRegra.Name = "cbRegra";
            this.cbRegra.NullName = null;
            this.cbRegra.Size = new System.Drawing.Size(303, 21);
            this.cbRegra.TabIndex = 3;
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(8, 22);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(36, 13);
            this.cLabel1.TabIndex = 2;
            this.cLabel1.Text = "Regra";
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(8, 58);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(120, 13);
            this.cLabel2.TabIndex = 4;
            this.cLabel2.Text = "Quantidade de Acessos";
            // 
            // cbTipo
            // 
            this.cbTipo.AutoSort = true;
            this.cbTipo.CanHaveNull = false;
            this.cbTipo.ConstrutorVazio = false;
            this.cbTipo.DisableSearch = false;
            this.cbTipo.FormattingEnabled = true;
            this.cbTipo.InListRefresh = false;
            this.cbTipo.Location = new System.Drawing.Point(325, 55);
            this.cbTipo.Name = "cbTipo";
            this.cbTipo.NullName = null;
            this.cbTipo.Size = new System.Drawing.Size(147, 21);
            this.cbTipo.TabIndex = 5;
            // 
            // tbQuantidade
            // 
            this.tbQuantidade.Location = new System.Drawing.Point(169, 55);
            this.tbQuantidade.Name = "tbQuantidade";
            this.tbQuantidade.OnlyNumbers = false;
            this.tbQuantidade.Size = new System.Drawing.Size(150, 20);
            this.tbQuantidade.TabIndex = 6;
            // 
            // gbValidade
            // 
            this.gbValidade.Controls.Add(this.dphoraf);
            this.gbValidade.Controls.Add(this.dphorai);
            this.gbValidade.Controls.Add(this.dtInicio);
            this.gbValidade.Controls.Add(this.mioLabel3);
            this.gbValidade.Controls.Add(this.dtFim);
            this.gbValidade.Controls.Add(this.lbHoraInicio);
            this.gbValidade.DoNotTranslate = false;
            this.gbValidade.Location = new System.Drawing.Point(3, 93);
            this.gbValidade.Name = "gbValidade";
            this.gbValidade.Size = new System.Drawing.Size(472, 67);
            this.gbValidade.TabIndex = 54;
            this.gbValidade.TabStop = false;
            this.gbValidade.Text = "Validade";
            // 
            // dphoraf
            // 
            this.dphoraf.CustomFormat = "HH:mm";
            this.dphoraf.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dphoraf.Location = new System.Drawing.Point(405, 28);
            this.dphoraf.Name = "dphoraf";
            this.dphoraf.ShowUpDown = true;
            this.dphoraf.Size = new System.Drawing.Size(54, 20);
            this.dphoraf.TabIndex = 50;
            // 
            // dphorai
            // 
            this.dphorai.CustomFormat = "HH:mm";
            this.dphorai.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dphorai.Location = new System.Drawing.Point(166, 28);
            this.dphorai.Name = "dphorai";
            this.dphorai.ShowUpDown = true;
            this.dphorai.Size = new System.Drawing.Size(54, 20);
            this.dphorai.TabIndex = 49;
            // 
            // dtInicio
            // 
            this.dtInicio.CustomFormat = "HH:mm";
            this.dtInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtInicio.Location = new System.Drawing.Point(72, 28);
            this.dtInicio.Name = "dtInicio";
            this.dtInicio.Size = new System.Drawing.Size(80, 20);
            this.dtInicio.TabIndex = 43;
            // 
            // mioLabel3
            // 
            this.mioLabel3.AutoEllipsis = true;
            this.mioLabel3.AutoSize = true;
            this.mioLabel3.DoNotTranslate = false;
            this.mioLabel3.IsTranslated = false;
            this.mioLabel3.Location = new System.Drawing.Point(245, 31);
            this.mioLabel3.Name = "mioLabel3";
            this.mioLabel3.Size = new System.Drawing.Size(52, 13);
            this.mioLabel3.TabIndex = 48;
            this.mioLabel3.Text = "Data Fim:";
            // 
            // dtFim
            // 
            this.dtFim.CustomFormat = "HH:mm";
            this.dtFim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFim.Location = new System.Drawing.Point(303, 28);
            this.dtFim.Name = "dtFim";
            this.dtFim.Size = new System.Drawing.Size(87, 20);
            this.dtFim.TabIndex = 44;
            // 
            // lbHoraInicio
            // 
            this.lbHoraInicio.AutoEllipsis = true;
            this.lbHoraInicio.AutoSize = true;
            this.lbHoraInicio.DoNotTranslate = false;
            this.lbHoraInicio.IsTranslated = false;
            this.lbHoraInicio.Location = new System.Drawing.Point(5, 31);
            this.lbHoraInicio.Name = "lbHoraInicio";
            this.lbHoraInicio.Size = new System.Drawing.Size(61, 13);
            this.lbHoraInicio.TabIndex = 47;
            this.lbHoraInicio.Text = "Data Inicio:";
            // 
            // ivRegraAdicional
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivRegraAdicional";
            this.Size = new System.Drawing.Size(493, 262);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.gbValidade.ResumeLayout(false);
            this.gbValidade.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}

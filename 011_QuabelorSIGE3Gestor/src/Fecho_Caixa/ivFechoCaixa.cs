/*
 * Drives a cash-closing (fecho de caixa) editor. DataBind loads the open cash-type plans, and Load
 * binds them to cbPlano. Picking a plan rebuilds the posto list from the "PlanoCaixa" config
 * entries whose value equals that plan's id, then refreshes the shown balance and difference. The
 * count dialog fills numerario, and that object is kept and passed back on the next opening. Save
 * hands the selected plan, the fund value, the balance, the operator, numerario and a posto to
 * FechoCaixa.Executa, and shows its progress in the bar and label.
 */
#region

using System;
using System.ComponentModel;
using System.Windows.Forms;
using QuabeLor.Business;
using QuabeLor.Business.Config.RedeSIGE.Postos;
using QuabeLor.Business.Documentos.FechosCaixa;
using QuabeLor.Business.Planos;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using QuabeLor.Types.Enums2;
using SecurityNS;
using QuabeLor.Business;

#endregion

namespace QuabeLor.SIGE3.Gestor.Fecho_Caixa
{
    public class ivFechoCaixa : ItemViewer
    {
        /// <summary>
        /// Holds the open cash plans loaded by DataBind. Load binds cbPlano to it, so DataBind must
        /// run first.
        /// </summary>
        private PlanoList pl;
        private Plano _plano;
        private PostoList postoList;
        private Posto _posto;
        /// <summary>
        /// Stays null until the count dialog returns a list. Save passes it as it is, so a closing
        /// with no count sends null.
        /// </summary>
        private FechoCaixaNumerarioList numerario;

        public ivFechoCaixa()
        {
            InitializeComponent();
            mioLabel1.Text = MioResources.Plano;
            mioLabel7.Text = MioResources.ValorDoCaixa;
            mioLabel6.Text = MioResources.ValorContabilizado;
            mioLabel5.Text = MioResources.Diferenca;
            mioLabel4.Text = MioResources.FundoDeCaixa;
            btnOk.Text = MioResources.Ok;
            btnCancel.Text = MioResources.Cancel;
            Action = Securities.ComprasVendasCarregamentos.Caixa.FechoCaixas;
            Title = MioResources.Fechodecaixa;
            cbPlano.SelectedIndexChanged += cbPlano_SelectedIndexChanged;
            cbPosto.SelectedIndexChanged += cbPosto_SelectedIndexChanged;
        }

        private void cbPlano_SelectedIndexChanged(object sender, EventArgs e)
        {
            var CONFIGS = new ConfigParamList(Sige3AppBase.Database);
            postoList = new PostoList(Sige3AppBase.Database);
            CONFIGS.SelectByChave("PlanoCaixa");
            // Keeps only the entries for the selected plan. For example, with PlanoID 7 and entry
            // values "7" and "3", only the "7" entry stays, so postoList gets one posto.
            CONFIGS.RemoveAll(p => p.Valor != Plano.PlanoID.ToString());
            foreach(var item in CONFIGS)
            {
                postoList.Add(Posto.GetByID(Sige3AppBase.Database,item.refPosto));
            }
            cbPosto.Bind(Posto, "PostoID", postoList);
            txtValor.Bind(Plano, "SaldoAsStr");
            // The difference is the counted value minus the plan balance. For example, 100 counted
            // against a balance of 120 shows -20.
            txtDifereça.Text = (txtValorContado.Text.ToDecimal() - Plano.Saldo).MoneyToStr();
        }
        private void cbPosto_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Created on first use and then reused. cbPlano and txtValor bind to this same instance,
        /// so Save reads the user's choice through it.
        /// </summary>
        private Plano Plano
        {
            get { return _plano ?? (_plano = new Plano(Sige3AppBase.Database)); }
        }
        /// <summary>
        /// Shared with cbPosto in the same way as Plano. Save uses it only when its PostoID is
        /// positive.
        /// </summary>
        private Posto Posto
        {
            get { return _posto ?? (_posto = new Posto(Sige3AppBase.Database)); }
        }

        public FechoCaixa Item
        {
            get { return base.Item as FechoCaixa; }
            set { base.Item = value; }
        }

        private void btnNumerario_Click(object sender, EventArgs e)
        {
            numerario = frmContarValorEmCaixa.Run(numerario);
            // A null result leaves the previous count and totals untouched.
            if (numerario == null) return;
            txtValorContado.Text = numerario.GetTotal().MoneyToStr();
            // Uses the same difference rule as cbPlano_SelectedIndexChanged, but takes the counted
            // total straight from numerario.
            txtDifereça.Text = (numerario.GetTotal() - Plano.Saldo).MoneyToStr();
        }

        protected override void DataBind()
        {
            base.DataBind();

            // Resets every displayed total, the fund value and the progress indicators before the
            // plan list is reloaded.
            txtValor.Text = 0m.MoneyToStr();
            txtValorContado.Text = 0m.MoneyToStr();
            txtDifereça.Text = 0m.MoneyToStr();
            txtFundo.Value = 0;
            mioProgressBar1.Value = 0;
            mioLabel3.Text = "";

            var pl = new PlanoList(Sige3AppBase.Database);
            pl.SelectByTipo(PlanoTipos.Caixa);
            this.pl = pl;
            this.pl.FilterByAbertas();
        }

        private void ivFechoCaixa_Load(object sender, EventArgs e)
        {
            cbPlano.Bind(Plano, "PlanoID", pl);
            txtValor.Bind(Plano, "SaldoAsStr");
        }

        private void fc_OnProgressoFechoCaixa(string Fase, string Message, int Percentagem)
        {
            mioProgressBar1.Value = Percentagem;
            mioLabel3.Text = Message;
        }

        public override Result Save()
        {
            // FechoCaixa raises progress through this handler while Executa runs, and the handler
            // moves the bar and sets the status label.
            FechoCaixa.OnProgressoFechoCaixa +=fc_OnProgressoFechoCaixa;
            decimal valorFundoCaixa = txtFundo.Value;

            // Both buttons are off for the duration of Executa. They are turned back on before the
            // result is checked, so they return on failure as well as success.
            btnOk.Enabled = false;
            btnCancel.Enabled = false;
            var Operador = MioApplication.Operador;

            // When no posto with a positive id has been chosen, the closing is recorded against
            // MioApplication.PostoPC instead.
            var result = FechoCaixa.Executa(true, Plano, valorFundoCaixa, Plano.Saldo, Sige3AppBase.Now, Operador, numerario, false, "", Posto.PostoID>0? Posto: MioApplication.PostoPC);
            btnOk.Enabled = true;
            btnCancel.Enabled = true;

            // A failed result is turned into an error Result carrying the result's text.
            if (!result.Ok)
                return Result.Error(result.ToString());

            
            return Result.NewOk();
        }

        #region Designer
        private IContainer components = null;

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
            this.btnNumerario = new QuabeLor.Forms.Common.MioBotao();
            this.mioLabel4 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.mioLabel5 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.txtDifereça = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.mioLabel6 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.txtValorContado = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.mioLabel7 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.txtValor = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.mioLabel3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.mioProgressBar1 = new QuabeLor.Forms.Common.MioProgressBar();
            this.mioLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cbPlano = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.txtFundo = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown(this.components);
            this.lPosto = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cbPosto = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFundo)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cbPosto);
            this.panel1.Controls.Add(this.lPosto);
            this.panel1.Controls.Add(this.txtFundo);
            this.panel1.Controls.Add(this.btnNumerario);
            this.panel1.Controls.Add(this.mioLabel4);
            this.panel1.Controls.Add(this.mioLabel5);
            this.panel1.Controls.Add(this.txtDifereça);
            this.panel1.Controls.Add(this.mioLabel6);
            this.panel1.Controls.Add(this.txtValorContado);
            this.panel1.Controls.Add(this.mioLabel7);
            this.panel1.Controls.Add(this.txtValor);
            this.panel1.Controls.Add(this.mioLabel3);
            this.panel1.Controls.Add(this.mioProgressBar1);
            this.panel1.Controls.Add(this.mioLabel1);
            this.panel1.Controls.Add(this.cbPlano);
            this.panel1.Size = new System.Drawing.Size(301, 289);
            // 
            // btnNumerario
            // 
            this.btnNumerario.CheckPermission = true;
            this.btnNumerario.CommandID = ((long)(0));
            this.btnNumerario.CommandKey = "";
            this.btnNumerario.DefaultButton = false;
            this.btnNumerario.Enabled2 = true;
            this.btnNumerario.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Nenhum;
            this.btnNumerario.Hash = null;
            this.btnNumerario.Icone = null;
            this.btnNumerario.IconKey = null;
            this.btnNumerario.Image = null;
            this.btnNumerario.IsTranslated = false;
            this.btnNumerario.Location = new System.Drawing.Point(263, 148);
            this.btnNumerario.Name = "btnNumerario";
            this.btnNumerario.ShortcutText = "";
            this.btnNumerario.ShowShortcut = false;
            this.btnNumerario.Size = new System.Drawing.Size(25, 20);
            this.btnNumerario.TabIndex = 40;
            this.btnNumerario.Text = "...";
            this.btnNumerario.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnNumerario.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Normal;
            this.btnNumerario.UseVisualStyleBackColor = true;
            this.btnNumerario.Click += new System.EventHandler(this.btnNumerario_Click);
            // 
            // mioLabel4
            // 
            this.mioLabel4.AutoEllipsis = true;
            this.mioLabel4.AutoSize = true;
            this.mioLabel4.Location = new System.Drawing.Point(6, 204);
            this.mioLabel4.Name = "mioLabel4";
            this.mioLabel4.Size = new System.Drawing.Size(80, 13);
            this.mioLabel4.TabIndex = 38;
            this.mioLabel4.Text = "Fundo de caixa";
            // 
            // mioLabel5
            // 
            this.mioLabel5.AutoEllipsis = true;
            this.mioLabel5.AutoSize = true;
            this.mioLabel5.Location = new System.Drawing.Point(6, 178);
            this.mioLabel5.Name = "mioLabel5";
            this.mioLabel5.Size = new System.Drawing.Size(53, 13);
            this.mioLabel5.TabIndex = 36;
            this.mioLabel5.Text = "Diferença";
            // 
            // txtDifereça
            // 
            this.txtDifereça.Location = new System.Drawing.Point(138, 175);
            this.txtDifereça.Name = "txtDifereça";
            this.txtDifereça.OnlyNumbers = false;
            this.txtDifereça.ReadOnly = true;
            this.txtDifereça.Size = new System.Drawing.Size(150, 20);
            this.txtDifereça.TabIndex = 37;
            this.txtDifereça.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mioLabel6
            // 
            this.mioLabel6.AutoEllipsis = true;
            this.mioLabel6.AutoSize = true;
            this.mioLabel6.Location = new System.Drawing.Point(6, 152);
            this.mioLabel6.Name = "mioLabel6";
            this.mioLabel6.Size = new System.Drawing.Size(96, 13);
            this.mioLabel6.TabIndex = 34;
            this.mioLabel6.Text = "Valor contabilizado";
            // 
            // txtValorContado
            // 
            this.txtValorContado.Location = new System.Drawing.Point(138, 149);
            this.txtValorContado.Name = "txtValorContado";
            this.txtValorContado.OnlyNumbers = false;
            this.txtValorContado.ReadOnly = true;
            this.txtValorContado.Size = new System.Drawing.Size(119, 20);
            this.txtValorContado.TabIndex = 35;
            this.txtValorContado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mioLabel7
            // 
            this.mioLabel7.AutoEllipsis = true;
            this.mioLabel7.AutoSize = true;
            this.mioLabel7.Location = new System.Drawing.Point(6, 126);
            this.mioLabel7.Name = "mioLabel7";
            this.mioLabel7.Size = new System.Drawing.Size(74, 13);
            this.mioLabel7.TabIndex = 32;
            this.mioLabel7.Text = "Valor do caixa";
            // 
            // txtValor
            // 
            this.txtValor.Location = new System.Drawing.Point(138, 123);
            this.txtValor.Name = "txtValor";
            this.txtValor.OnlyNumbers = false;
            this.txtValor.ReadOnly = true;
            this.txtValor.Size = new System.Drawing.Size(150, 20);
            this.txtValor.TabIndex = 33;
            this.txtValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mioLabel3
            // 
            this.mioLabel3.AutoEllipsis = true;
            this.mioLabel3.Location = new System.Drawing.Point(8, 232);
            this.mioLabel3.Name = "mioLabel3";
            this.mioLabel3.Size = new System.Drawing.Size(284, 21);
            this.mioLabel3.TabIndex = 31;
            // 
            // mioProgressBar1
            // 
            this.mioProgressBar1.Location = new System.Drawing.Point(9, 256);
            this.mioProgressBar1.Name = "mioProgressBar1";
            this.mioProgressBar1.Size = new System.Drawing.Size(284, 15);
            this.mioProgressBar1.TabIndex = 30;
            // 
            // mioLabel1
            // 
            this.mioLabel1.AutoEllipsis = true;
            this.mioLabel1.AutoSize = true;
            this.mioLabel1.Location = new System.Drawing.Point(6, 33);
            this.mioLabel1.Name = "mioLabel1";
            this.mioLabel1.Size = new System.Drawing.Size(37, 13);
            this.mioLabel1.TabIndex = 28;
            this.mioLabel1.Text = "Plano:";
            // 
            // cbPlano
            // 
            this.cbPlano.AutoSort = true;
            this.cbPlano.CanHaveNull = false;
            this.cbPlano.ConstrutorVazio = false;
            this.cbPlano.DisableSearch = false;
            this.cbPlano.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPlano.FormattingEnabled = true;
            this.cbPlano.InListRefresh = false;
            this.cbPlano.Location = new System.Drawing.Point(89, 30);
            this.cbPlano.Name = "cbPlano";
            this.cbPlano.NullName = "Nenhum";
            this.cbPlano.Size = new System.Drawing.Size(203, 21);
            this.cbPlano.TabIndex = 26;
            // 
            // txtFundo
            // 
            this.txtFundo.DecimalPlaces = 2;
            this.txtFundo.Location = new System.Drawing.Point(138, 202);
            this.txtFundo.Maximum = new decimal(new int[] {
            -1,
            2147483647,
            0,
            0});
            this.txtFundo.Name = "txtFundo";
            this.txtFundo.ShowMoney = false;
            this.txtFundo.Size = new System.Drawing.Size(150, 20);
            this.txtFundo.TabIndex = 41;
            this.txtFundo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lPosto
            // 
            this.lPosto.AutoSize = true;
            this.lPosto.Location = new System.Drawing.Point(6, 60);
            this.lPosto.Name = "lPosto";
            this.lPosto.Size = new System.Drawing.Size(37, 13);
            this.lPosto.TabIndex = 42;
            this.lPosto.Text = "Posto:";
            // 
            // cbPosto
            // 
            this.cbPosto.AutoSort = true;
            this.cbPosto.CanHaveNull = false;
            this.cbPosto.ConstrutorVazio = false;
            this.cbPosto.DisableSearch = false;
            this.cbPosto.FormattingEnabled = true;
            this.cbPosto.InListRefresh = false;
            this.cbPosto.Location = new System.Drawing.Point(89, 57);
            this.cbPosto.Name = "cbPosto";
            this.cbPosto.NullName = "Nenhum";
            this.cbPosto.Size = new System.Drawing.Size(203, 21);
            this.cbPosto.TabIndex = 43;
            // 
            // ivFechoCaixa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivFechoCaixa";
            this.Size = new System.Drawing.Size(311, 379);
            this.Load += new System.EventHandler(this.ivFechoCaixa_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFundo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private QuabeLor.Forms.Common.MioBotao btnNumerario;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel mioLabel4;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel mioLabel5;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtDifereça;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel mioLabel6;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtValorContado;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel mioLabel7;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtValor;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel mioLabel3;
        private QuabeLor.Forms.Common.MioProgressBar mioProgressBar1;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel mioLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cbPlano;
        private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown txtFundo;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cbPosto;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lPosto;

        #endregion

    }
}

/*
 * Lets the user force a money session to emit its document. The constructor fills combo boxes with
 * the session user's accounts, plans of type Caixa, POS payment modes and all postos. The OK
 * handler turns the choices into a call to MoneySession.EmitirDoc. When payment modes are switched
 * on in the accounting parameters, one payment record for the session's Diferenca is built first
 * and passed along; otherwise the payment list goes out empty. Run is the entry point and returns
 * the modal result: OK after emitting, or Cancel from the cancel button.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Business.Planos;
using QuabeLor.Sige3.Business;
using QuabeLor.Business;
using QuabeLor.Business.Documentos;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Forms.Common;
using QuabeLor.Business.Documentos.Tipos;
using QuabeLor.Business.Config.RedeSIGE.Postos;
using QuabeLor.Types;
using Enums = QuabeLor.Types.Enums;
using QuabeLor.Business.Utilizadores.Contas;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.MoneySessions
{
    public class frmForcaCarregar : Form
    {
        /// <summary>
        /// Session passed to the constructor; it supplies the user accounts and Diferenca and is
        /// the object that emits the document.
        /// </summary>
        MoneySession _ms;

        QuabeLor.Forms.Containers.MioGroupBox mioGroupBox1;
        private CComboBox cConta;
        private CLabel cLabel1;
        private CLabel cLabel2;
        private CComboBox cCaixa;
        private MioBotao btnOk;
        private MioBotao btnCancel;
        private CLabel cLabel3;
        private CComboBox cModo;
        private CLabel cLabel4;
        private CComboBox cmbPosto;
        private CLabel cLabel5;
        private CDateTime dtData;
        private System.ComponentModel.IContainer components = null;

        public frmForcaCarregar(MoneySession ms)
        {
            InitializeComponent();
            cLabel1.Text = MioResources.Conta;
            cLabel2.Text = MioResources.Caixa;
            this.Text = MioResources.ForcaCarregamento;
            _ms = ms;

            cConta.ValueMember = "UtilizadorContaID";
            cConta.DisplayMember = "DisplayName";
            cConta.DataSource = _ms.Utilizador.ContaList;

            cCaixa.ValueMember = "PlanoID";
            cCaixa.DisplayMember = "Nome";
            cCaixa.DataSource = PlanoList.GetByTipo(Types.Enums2.PlanoTipos.Caixa);

            cModo.ValueMember = "ID";
            cModo.DisplayMember = "Nome";
            cModo.DataSource = ModoPagamentoList.GetAllPOS();


            cmbPosto.DataSource = PostoList.GetAll();
            cmbPosto.ValueMember = "ID";
            cmbPosto.DisplayMember = "Nome";

            // The mode picker is shown only under the same parameter that btnOk_Click tests, so a
            // hidden picker is never read.
            cModo.Visible = MioApplication.SIGE.Params.Contabilidade.ModosPagamentoActivos;
        }

        public static DialogResult Run(MoneySession ms)
        {
            frmForcaCarregar f = new frmForcaCarregar(ms);
            return f.ShowDialog();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            var docPgts = new DocumentoPagamentoList(Sige3AppBase.Database);

            if (MioApplication.SIGE.Params.Contabilidade.ModosPagamentoActivos)
            {
                Plano modoCusto = cCaixa.GetSelected<Plano>();
                ModoPagamento modoSelect = cModo.GetSelected<ModoPagamento>();
                DocumentoPagamento docPgt = SetModoPagamento(_ms.Diferenca, modoSelect, modoCusto);
                // Whatever plan SetModoPagamento chose, the payment ends up pointing at the caixa
                // plan selected in the form.
                docPgt.refPlano = modoCusto.ID;
                docPgts.Add(docPgt);
            }

            // Form values are read at click time; dtData shows dd-MM-yyyy HH:mm:ss, so the chosen
            // time of day is passed as well.
            _ms.EmitirDoc(cConta.GetSelected<UtilizadorConta>(), docPgts, cmbPosto.GetSelected<Posto>(), cCaixa.GetSelected<Plano>(), dtData.Value);
            // Setting DialogResult before Close is what makes Run return OK to its caller.
            DialogResult = DialogResult.OK;
            this.Close();
        }


        #region Métodos

        /// <summary>
        /// Builds a payment that settles valor exactly: ValorEntregue and Maximo both take valor
        /// and Troco is 0, so 25.50 yields 25.50, 25.50 and 0. The plan starts as the caixa plan
        /// from the Caixa parameters and switches to plano only for card/Multibanco or cheque
        /// modes.
        /// </summary>
        private static DocumentoPagamento SetModoPagamento(decimal valor, ModoPagamento modo, Plano plano)
        {
            DocumentoPagamento docPgt = new DocumentoPagamento(Sige3AppBase.Database);
            docPgt.DataPagamento = Sige3AppBase.Now;
            docPgt.ValorEntregue = valor;
            docPgt.Maximo = valor;
            docPgt.Troco = 0;
            docPgt.refModoPagamento = modo.ID;
            docPgt.refPlano = MioApplication.SIGE.Params.Caixa.PlanoID;

            if (modo != null)
                if (modo.TipoEnum == Enums.ModoPagamentoTipos.CartaoDebitoCreditoMultibanco ||
                   modo.TipoEnum == Enums.ModoPagamentoTipos.Cheque)
                    docPgt.refPlano = plano.PlanoID;
            return docPgt;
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mioGroupBox1 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.btnOk = new QuabeLor.Forms.Common.MioBotao();
            this.btnCancel = new QuabeLor.Forms.Common.MioBotao();
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cConta = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cCaixa = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cLabel3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cModo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cLabel4 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cmbPosto = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cLabel5 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.dtData = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.mioGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mioGroupBox1
            // 
            this.mioGroupBox1.Controls.Add(this.btnOk);
            this.mioGroupBox1.Controls.Add(this.btnCancel);
            this.mioGroupBox1.DoNotTranslate = false;
            this.mioGroupBox1.Location = new System.Drawing.Point(11, 199);
            this.mioGroupBox1.Name = "mioGroupBox1";
            this.mioGroupBox1.Size = new System.Drawing.Size(307, 46);
            this.mioGroupBox1.TabIndex = 3;
            this.mioGroupBox1.TabStop = false;
            // 
            // btnOk
            // 
            this.btnOk.CheckPermission = true;
            this.btnOk.CommandID = 0L;
            this.btnOk.CommandKey = "";
            this.btnOk.DefaultButton = true;
            this.btnOk.Enabled2 = true;
            this.btnOk.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
            this.btnOk.Hash = "Ok";
            this.btnOk.Icone = null;
            this.btnOk.IconKey = null;
            this.btnOk.Image = null;
            this.btnOk.IsTranslated = false;
            this.btnOk.Location = new System.Drawing.Point(144, 12);
            this.btnOk.Name = "btnOk";
            this.btnOk.ShortcutText = "";
            this.btnOk.ShowShortcut = false;
            this.btnOk.Size = new System.Drawing.Size(75, 28);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "Ok";
            this.btnOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOk.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Ok;
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.CheckPermission = false;
            this.btnCancel.CommandID = 0L;
            this.btnCancel.CommandKey = "";
            this.btnCancel.DefaultButton = false;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Enabled2 = true;
            this.btnCancel.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
            this.btnCancel.Hash = "Cancel";
            this.btnCancel.Icone = null;
            this.btnCancel.IconKey = null;
            this.btnCancel.Image = null;
            this.btnCancel.IsTranslated = false;
            this.btnCancel.Location = new System.Drawing.Point(225, 12);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.ShortcutText = "";
            this.btnCancel.ShowShortcut = false;
            this.btnCancel.Size = new System.Drawing.Size(75, 28);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancelar";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancel.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Cancel;
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(28, 24);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(35, 13);
            this.cLabel1.TabIndex = 5;
            this.cLabel1.Text = "Conta";
            // 
            // cConta
            // 
            this.cConta.AutoSort = true;
            this.cConta.CanHaveNull = false;
            this.cConta.ConstrutorVazio = false;
            this.cConta.DisableSearch = false;
            this.cConta.FormattingEnabled = true;
            this.cConta.InListRefresh = false;
            this.cConta.Location = new System.Drawing.Point(79, 21);
            this.cConta.Name = "cConta";
            this.cConta.NullName = null;
            this.cConta.Size = new System.Drawing.Size(193, 21);
            this.cConta.TabIndex = 4;
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(28, 59);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(33, 13);
            this.cLabel2.TabIndex = 7;
            this.cLabel2.Text = "Caixa";
            // 
            // cCaixa
            // 
            this.cCaixa.AutoSort = true;
            this.cCaixa.CanHaveNull = false;
            this.cCaixa.ConstrutorVazio = false;
            this.cCaixa.DisableSearch = false;
            this.cCaixa.FormattingEnabled = true;
            this.cCaixa.InListRefresh = false;
            this.cCaixa.Location = new System.Drawing.Point(79, 56);
            this.cCaixa.Name = "cCaixa";
            this.cCaixa.NullName = null;
            this.cCaixa.Size = new System.Drawing.Size(193, 21);
            this.cCaixa.TabIndex = 6;
            // 
            // cLabel3
            // 
            this.cLabel3.AutoSize = true;
            this.cLabel3.Location = new System.Drawing.Point(28, 95);
            this.cLabel3.Name = "cLabel3";
            this.cLabel3.Size = new System.Drawing.Size(34, 13);
            this.cLabel3.TabIndex = 9;
            this.cLabel3.Text = "Modo";
            // 
            // cModo
            // 
            this.cModo.AutoSort = true;
            this.cModo.CanHaveNull = false;
            this.cModo.ConstrutorVazio = false;
            this.cModo.DisableSearch = false;
            this.cModo.FormattingEnabled = true;
            this.cModo.InListRefresh = false;
            this.cModo.Location = new System.Drawing.Point(79, 92);
            this.cModo.Name = "cModo";
            this.cModo.NullName = null;
            this.cModo.Size = new System.Drawing.Size(193, 21);
            this.cModo.TabIndex = 8;
            // 
            // cLabel4
            // 
            this.cLabel4.AutoSize = true;
            this.cLabel4.Location = new System.Drawing.Point(28, 132);
            this.cLabel4.Name = "cLabel4";
            this.cLabel4.Size = new System.Drawing.Size(34, 13);
            this.cLabel4.TabIndex = 11;
            this.cLabel4.Text = "Posto";
            // 
            // cmbPosto
            // 
            this.cmbPosto.AutoSort = true;
            this.cmbPosto.CanHaveNull = false;
            this.cmbPosto.ConstrutorVazio = false;
            this.cmbPosto.DisableSearch = false;
            this.cmbPosto.FormattingEnabled = true;
            this.cmbPosto.InListRefresh = false;
            this.cmbPosto.Location = new System.Drawing.Point(79, 129);
            this.cmbPosto.Name = "cmbPosto";
            this.cmbPosto.NullName = null;
            this.cmbPosto.Size = new System.Drawing.Size(193, 21);
            this.cmbPosto.TabIndex = 10;
            // 
            // cLabel5
            // 
            this.cLabel5.AutoSize = true;
            this.cLabel5.Location = new System.Drawing.Point(29, 163);
            this.cLabel5.Name = "cLabel5";
            this.cLabel5.Size = new System.Drawing.Size(30, 13);
            this.cLabel5.TabIndex = 12;
            this.cLabel5.Text = "Data";
            // 
            // dtData
            // 
            this.dtData.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.dtData.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtData.Location = new System.Drawing.Point(79, 163);
            this.dtData.Name = "dtData";
            this.dtData.NullToToday = true;
            this.dtData.Size = new System.Drawing.Size(193, 20);
            this.dtData.TabIndex = 13;
            // 
            // frmForcaCarregar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 253);
            this.Controls.Add(this.dtData);
            this.Controls.Add(this.cLabel5);
            this.Controls.Add(this.cLabel4);
            this.Controls.Add(this.cmbPosto);
            this.Controls.Add(this.cLabel3);
            this.Controls.Add(this.cModo);
            this.Controls.Add(this.cLabel2);
            this.Controls.Add(this.cCaixa);
            this.Controls.Add(this.cLabel1);
            this.Controls.Add(this.cConta);
            this.Controls.Add(this.mioGroupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmForcaCarregar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Força carregamento";
            this.mioGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

/*
 * Edits one access location (AcessoLocal) in an item-viewer panel. The constructor sets the
 * permission action, the title and the localized captions. DataBind ties each control to a
 * property of the item and fills three combo boxes from the database. Three check boxes gate
 * dependent controls, and their CheckedChanged handlers, wired in InitializeComponent, keep the
 * Enabled state and the item in step as the user toggles them. The establishment picker is shown
 * only when the system mode parameter is nonzero; otherwise the item is given the default
 * establishment.
 */
using QuabeLor.Business;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Business.Entidades;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Security;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using SecurityNS;

namespace QuabeLor.SIGE3.Gestor.Config.Locais
{
    public class ivLocais : QuabeLor.Forms.NewForms.ItemViewer
    {
        private CLabel cLabel1;
        private CTextBox txtNome;
        private CLabel cLabel2;
        private CCheckBox chkContAntiPB;
        private CTextBox txtTempoMinimo;
        private CCheckBox chkContLotacao;
        private CNumericUpAndDownInt nudLotacao;
        private CLabel cLabel3;
        private CLabel cLabel4;
        private CCheckBox chkLocalDentroLocal;
        private CComboBox cmbLocalPai;
        private CCheckBox chkPermiteSL;
        private CCheckBox chkSaidaAuto;
        private CComboBox cmbSaidaAuto;
        private CLabel cLabel5;
        private CComboBox cmbEntidade;
        private CLabel lblEntidade;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ivLocais()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Ties this viewer to the network-locations entry in Securities; the resource strings
            // that follow replace the designer's hard-coded captions.
            Action = Securities.Sistema.Rede.LocaisRede;
            Title = MioResources.Local;
            cLabel1.Text = MioResources.Nome;
            cLabel2.Text = MioResources.TempoMinimo_ES;
            chkContAntiPB.Text = MioResources.ControlaAntiPassBack;
            chkContLotacao.Text = MioResources.ControlaLotacao;
            cLabel3.Text = MioResources.Lotacao;
            chkLocalDentroLocal.Text = MioResources.LocalDentrodeLocal;
            cLabel4.Text = MioResources.LocalPai;
            chkPermiteSL.Text = MioResources.PermiteSaidaLotado;
            chkSaidaAuto.Text = MioResources.SaidaAutomatica;
            cLabel5.Text = MioResources.SaidaAutomatica;
            lblEntidade.Text = MioResources.Estabelecimento;
        }

        /// <summary>
        /// Typed view of the base item; the as-cast yields null when the base holds anything other
        /// than an AcessoLocal, and every handler below dereferences Item without checking.
        /// </summary>
        public AcessoLocal Item
        {
            get
            {
                return base.Item as AcessoLocal;
            }
            set
            {
                base.Item = value;
            }
        }

        protected override void DataBind()
        {
            base.DataBind();

            txtNome.Bind(Item, "Nome");
            chkContAntiPB.Bind(Item, "AntiPassBack");
            txtTempoMinimo.Bind(Item, "TempoAcessoRepetido");
            chkContLotacao.Bind(Item, "ControlaLotacao");
            nudLotacao.Bind(Item, "Lotacao");

            // The parent check box has no bound property of its own and is derived from
            // refParentLocalID, so 0 leaves it unchecked and 12 checks it. When the value actually
            // changes, assigning it here runs chkLocalDentroLocal_CheckedChanged.
            chkLocalDentroLocal.Checked = (Item.refParentLocalID != 0);
            cmbLocalPai.Bind(Item, "refParentLocalID", this.GetAcessoLocalList());
            cmbLocalPai.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            chkPermiteSL.Bind(Item, "PermiteSaidaLotado");

            chkSaidaAuto.Bind(Item, "SaidaAutomatica");
            cmbSaidaAuto.Bind(Item, "refPontoAcessoSaidaAutomatica", this.GetAcessoPontoList());
            cmbSaidaAuto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;

            // The handlers run only when a Checked value changes, so the Enabled state is set once
            // here from the bound values; without this, dependent controls would keep their
            // designer state for an item loaded with a flag already on or off.
            cLabel3.Enabled = chkContLotacao.Checked;
            nudLotacao.Enabled = chkContLotacao.Checked;
            cLabel4.Enabled = chkLocalDentroLocal.Checked;
            cmbLocalPai.Enabled = chkLocalDentroLocal.Checked;
            chkPermiteSL.Enabled = chkLocalDentroLocal.Checked;
            cLabel5.Enabled = chkSaidaAuto.Checked;
            cmbSaidaAuto.Enabled = chkSaidaAuto.Checked;

            // Any nonzero operating mode shows the establishment picker bound to
            // refEstablecimento, with Nome as the display member.
            if (MioApplication.Params.ModoFuncionamentoSistema != 0)
            {
                cmbEntidade.Bind(Item, "refEstablecimento", "Nome", this.GetEstablecimentoList());
                cmbEntidade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            }
            else
            {
                this.lblEntidade.Visible = false;
                this.cmbEntidade.Visible = false;
                // Falls back to ID 0 when GetDefaultEntidade returns null.
                Item.refEstablecimento = Establecimento.GetDefaultEntidade()?.ID ?? 0;
            }
        }

        private void chkContLotacao_CheckedChanged(object sender, System.EventArgs e)
        {
            cLabel3.Enabled = chkContLotacao.Checked;
            nudLotacao.Enabled = chkContLotacao.Checked;
            // Assigns the flag directly on the item as well as through the binding made in
            // DataBind.
            Item.ControlaLotacao = chkContLotacao.Checked;
        }

        private void chkLocalDentroLocal_CheckedChanged(object sender, System.EventArgs e)
        {
            cLabel4.Enabled = chkLocalDentroLocal.Checked;
            cmbLocalPai.Enabled = chkLocalDentroLocal.Checked;
            chkPermiteSL.Enabled = chkLocalDentroLocal.Checked;
            // Unchecking clears the parent: ID 0 means no parent, the same test DataBind uses, and
            // SelectedIndex -1 empties the combo so the old choice is no longer shown.
            if (!chkLocalDentroLocal.Checked)
            {
                Item.refParentLocalID = 0L;
                cmbLocalPai.SelectedIndex = -1;
            }
        }

        private void chkSaidaAuto_CheckedChanged(object sender, System.EventArgs e)
        {
            cLabel5.Enabled = chkSaidaAuto.Checked;
            cmbSaidaAuto.Enabled = chkSaidaAuto.Checked;
            Item.SaidaAutomatica = chkSaidaAuto.Checked;
        }

        private void chkPermiteSL_CheckedChanged(object sender, System.EventArgs e)
        {
            Item.PermiteSaidaLotado = chkPermiteSL.Checked;
        }
        private AcessoPontoList GetAcessoPontoList()
        {
            // Only access points selected for this location are offered as the automatic-exit
            // point. They are sorted by Nome using string.CompareTo, which compares
            // culture-sensitively.
            AcessoPontoList list = AcessoPontoList.SelectPontosByLocal(Sige3AppBase.Database, this.Item);
            list.Sort(
                delegate(AcessoPonto a, AcessoPonto b)
                {
                    return a.Nome.CompareTo(b.Nome);
                });
            return list;
        }

        private AcessoLocalList GetAcessoLocalList()
        {
            AcessoLocalList list = AcessoLocalList.SelectAll(Sige3AppBase.Database);
            // Drops the location being edited so it cannot be chosen as its own parent; for
            // example, editing ID 7 removes the entry with ID 7 from the list.
            list.RemoveAll(
                delegate(AcessoLocal p)
                {
                    return p.ID == this.Item.ID;
                });

            return list;
        }

        private EstablecimentoList GetEstablecimentoList()
        {
            // Loads every establishment and orders them by Nome for the picker.
            var list = new EstablecimentoList(Sige3AppBase.Database);
            list.SelectAll();
            list.OrderByNome();
            return list;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Container-owned controls created in InitializeComponent are released only on
            // explicit disposal, never from a finalizer pass.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // Base disposal runs whether or not disposing is true.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.txtNome = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.chkContAntiPB = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.txtTempoMinimo = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.chkContLotacao = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.cLabel3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.nudLotacao = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt(this.components);
            this.chkLocalDentroLocal = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.cLabel4 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cmbLocalPai = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.chkPermiteSL = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.chkSaidaAuto = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.cLabel5 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cmbSaidaAuto = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cmbEntidade = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.lblEntidade = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLotacao)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmbEntidade);
            this.panel1.Controls.Add(this.lblEntidade);
            this.panel1.Controls.Add(this.cmbSaidaAuto);
            this.panel1.Controls.Add(this.cLabel5);
            this.panel1.Controls.Add(this.chkSaidaAuto);
            this.panel1.Controls.Add(this.chkPermiteSL);
            this.panel1.Controls.Add(this.cmbLocalPai);
            this.panel1.Controls.Add(this.cLabel4);
            this.panel1.Controls.Add(this.chkLocalDentroLocal);
            this.panel1.Controls.Add(this.nudLotacao);
            this.panel1.Controls.Add(this.cLabel3);
            this.panel1.Controls.Add(this.chkContLotacao);
            this.panel1.Controls.Add(this.txtTempoMinimo);
            this.panel1.Controls.Add(this.chkContAntiPB);
            this.panel1.Controls.Add(this.cLabel2);
            this.panel1.Controls.Add(this.txtNome);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Size = new System.Drawing.Size(353, 348);
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(12, 10);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(35, 13);
            this.cLabel1.TabIndex = 0;
            this.cLabel1.Text = "Nome";
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(81, 7);
            this.txtNome.Name = "txtNome";
            this.txtNome.OnlyNumbers = false;
            this.txtNome.Size = new System.Drawing.Size(263, 20);
            this.txtNome.TabIndex = 1;
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(12, 75);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(100, 13);
            this.cLabel2.TabIndex = 2;
            this.cLabel2.Text = "Tempo Mínimo E/S";
            // 
            // chkContAntiPB
            // 
            this.chkContAntiPB.AutoSize = true;
            this.chkContAntiPB.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkContAntiPB.Location = new System.Drawing.Point(81, 38);
            this.chkContAntiPB.Name = "chkContAntiPB";
            this.chkContAntiPB.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkContAntiPB.Size = new System.Drawing.Size(140, 17);
            this.chkContAntiPB.TabIndex = 3;
            this.chkContAntiPB.Text = "Controla Anti Pass-Back";
            this.chkContAntiPB.UseVisualStyleBackColor = true;
            // 
            // txtTempoMinimo
            // 
            this.txtTempoMinimo.Location = new System.Drawing.Point(118, 72);
            this.txtTempoMinimo.Name = "txtTempoMinimo";
            this.txtTempoMinimo.OnlyNumbers = false;
            this.txtTempoMinimo.Size = new System.Drawing.Size(226, 20);
            this.txtTempoMinimo.TabIndex = 4;
            // 
            // chkContLotacao
            // 
            this.chkContLotacao.AutoSize = true;
            this.chkContLotacao.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkContLotacao.Location = new System.Drawing.Point(81, 107);
            this.chkContLotacao.Name = "chkContLotacao";
            this.chkContLotacao.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkContLotacao.Size = new System.Drawing.Size(107, 17);
            this.chkContLotacao.TabIndex = 5;
            this.chkContLotacao.Text = "Controla Lotação";
            this.chkContLotacao.UseVisualStyleBackColor = true;
            this.chkContLotacao.CheckedChanged += new System.EventHandler(this.chkContLotacao_CheckedChanged);
            // 
            // cLabel3
            // 
            this.cLabel3.AutoSize = true;
            this.cLabel3.Location = new System.Drawing.Point(12, 138);
            this.cLabel3.Name = "cLabel3";
            this.cLabel3.Size = new System.Drawing.Size(46, 13);
            this.cLabel3.TabIndex = 6;
            this.cLabel3.Text = "Lotação";
            // 
            // nudLotacao
            // 
            this.nudLotacao.Location = new System.Drawing.Point(81, 136);
            this.nudLotacao.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudLotacao.Name = "nudLotacao";
            this.nudLotacao.ShowMoney = false;
            this.nudLotacao.Size = new System.Drawing.Size(120, 20);
            this.nudLotacao.TabIndex = 7;
            // 
            // chkLocalDentroLocal
            // 
            this.chkLocalDentroLocal.AutoSize = true;
            this.chkLocalDentroLocal.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkLocalDentroLocal.Location = new System.Drawing.Point(81, 171);
            this.chkLocalDentroLocal.Name = "chkLocalDentroLocal";
            this.chkLocalDentroLocal.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkLocalDentroLocal.Size = new System.Drawing.Size(125, 17);
            this.chkLocalDentroLocal.TabIndex = 8;
            this.chkLocalDentroLocal.Text = "Local dentro de local";
            this.chkLocalDentroLocal.UseVisualStyleBackColor = true;
            this.chkLocalDentroLocal.CheckedChanged += new System.EventHandler(this.chkLocalDentroLocal_CheckedChanged);
            // 
            // cLabel4
            // 
            this.cLabel4.AutoSize = true;
            this.cLabel4.Location = new System.Drawing.Point(12, 195);
            this.cLabel4.Name = "cLabel4";
            this.cLabel4.Size = new System.Drawing.Size(51, 13);
            this.cLabel4.TabIndex = 9;
            this.cLabel4.Text = "Local Pai";
            // 
            // cmbLocalPai
            // 
            this.cmbLocalPai.AutoSort = true;
            this.cmbLocalPai.CanHaveNull = true;
            this.cmbLocalPai.ConstrutorVazio = false;
            this.cmbLocalPai.DisableSearch = false;
            this.cmbLocalPai.FormattingEnabled = true;
            this.cmbLocalPai.InListRefresh = false;
            this.cmbLocalPai.Location = new System.Drawing.Point(81, 192);
            this.cmbLocalPai.Name = "cmbLocalPai";
            this.cmbLocalPai.NullName = null;
            this.cmbLocalPai.Size = new System.Drawing.Size(263, 21);
            this.cmbLocalPai.TabIndex = 10;
            // 
            // chkPermiteSL
            // 
            this.chkPermiteSL.AutoSize = true;
            this.chkPermiteSL.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkPermiteSL.Location = new System.Drawing.Point(81, 228);
            this.chkPermiteSL.Name = "chkPermiteSL";
            this.chkPermiteSL.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkPermiteSL.Size = new System.Drawing.Size(129, 17);
            this.chkPermiteSL.TabIndex = 11;
            this.chkPermiteSL.Text = "Permite Saída Lotado";
            this.chkPermiteSL.UseVisualStyleBackColor = true;
            this.chkPermiteSL.CheckedChanged += new System.EventHandler(this.chkPermiteSL_CheckedChanged);
            // 
            // chkSaidaAuto
            // 
            this.chkSaidaAuto.AutoSize = true;
            this.chkSaidaAuto.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSaidaAuto.Location = new System.Drawing.Point(15, 258);
            this.chkSaidaAuto.Name = "chkSaidaAuto";
            this.chkSaidaAuto.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkSaidaAuto.Size = new System.Drawing.Size(111, 17);
            this.chkSaidaAuto.TabIndex = 12;
            this.chkSaidaAuto.Text = "Saída Automática";
            this.chkSaidaAuto.UseVisualStyleBackColor = true;
            this.chkSaidaAuto.CheckedChanged += new System.EventHandler(this.chkSaidaAuto_CheckedChanged);
            // 
            // cLabel5
            // 
            this.cLabel5.AutoSize = true;
            this.cLabel5.Location = new System.Drawing.Point(12, 288);
            this.cLabel5.Name = "cLabel5";
            this.cLabel5.Size = new System.Drawing.Size(92, 13);
            this.cLabel5.TabIndex = 13;
            this.cLabel5.Text = "Saída Automática";
            // 
            // cmbSaidaAuto
            // 
            this.cmbSaidaAuto.AutoSort = true;
            this.cmbSaidaAuto.CanHaveNull = false;
            this.cmbSaidaAuto.ConstrutorVazio = false;
            this.cmbSaidaAuto.DisableSearch = false;
            this.cmbSaidaAuto.FormattingEnabled = true;
            this.cmbSaidaAuto.InListRefresh = false;
            this.cmbSaidaAuto.Location = new System.Drawing.Point(118, 285);
            this.cmbSaidaAuto.Name = "cmbSaidaAuto";
            this.cmbSaidaAuto.NullName = null;
            this.cmbSaidaAuto.Size = new System.Drawing.Size(226, 21);
            this.cmbSaidaAuto.TabIndex = 14;
            // 
            // cmbEntidade
            // 
            this.cmbEntidade.AutoSort = true;
            this.cmbEntidade.CanHaveNull = false;
            this.cmbEntidade.ConstrutorVazio = false;
            this.cmbEntidade.DisableSearch = false;
            this.cmbEntidade.FormattingEnabled = true;
            this.cmbEntidade.InListRefresh = false;
            this.cmbEntidade.Location = new System.Drawing.Point(118, 317);
            this.cmbEntidade.Name = "cmbEntidade";
            this.cmbEntidade.NullName = null;
            this.cmbEntidade.Size = new System.Drawing.Size(225, 21);
            this.cmbEntidade.TabIndex = 16;
            // 
            // lblEntidade
            // 
            this.lblEntidade.AutoSize = true;
            this.lblEntidade.Location = new System.Drawing.Point(14, 320);
            this.lblEntidade.Name = "lblEntidade";
            this.lblEntidade.Size = new System.Drawing.Size(85, 13);
            this.lblEntidade.TabIndex = 15;
            this.lblEntidade.Text = "Estabelecimento";
            // 
            // ivLocais
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivLocais";
            this.Size = new System.Drawing.Size(363, 438);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLotacao)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}

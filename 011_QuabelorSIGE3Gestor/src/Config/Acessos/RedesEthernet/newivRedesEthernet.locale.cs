/*
 * Builds the item viewer's controls inside the inherited panel1, sets their positions and tab
 * order, and wires the SelectedIndexChanged event of cmbModo to the mode handler.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Forms.SIGE3;
using QuabeLor.Strings;
using QuabeLor.Business;
using QuabeLor.Business.Config.RedesEthernet;
using QuabeLor.Business.Config.RedeSIGE.Postos; 


namespace QuabeLor.SIGE3.Gestor.Config.Acessos.RedesEthernet
{
    partial class ivRedesEthernet
    {
    /// <summary>
    /// Container passed to most of the controls, so that Dispose releases them together.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    /// <summary>
    /// Disposes the container only on an explicit dispose, then lets the base class finish.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
    if (disposing && (components != null))
    {
    components.Dispose();
    }
    base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary>
    /// The access-point, canteen and room combos are all placed at height 231 in one stacked spot,
    /// which is why chooseModo keeps only one of them visible. The port box allows values up to
    /// 99999999, and the direction combo is drop-down only, with Nenhum as its null entry.
    /// </summary>
    private void InitializeComponent()
    {
    this.components = new System.ComponentModel.Container();
    this.lblNome = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
    this.txtNome = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
    this.lblIP = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
    this.txtIP = new QuabeLor.Forms.Common.MioIp();
    this.lblPorta = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
    this.nudPorta = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt(this.components);
    this.lblTipoCartão = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
    this.lblServidorAcessos = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
    this.lblModoriginal = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
    this.lblModo = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
    this.cmbTipo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
    this.cmbPosto = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
    this.cmbModo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
    this.cmbPontoAcesso = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
    this.cmbRefeitorio = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
    this.cbSala = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
        this.cbTipoAcesso = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
        this.mioLabel8 = new QuabeLor.Forms.Common.MioLabel();
        this.panel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.nudPorta)).BeginInit();
        this.SuspendLayout();
        // 
        // panel1
        // 
        this.panel1.Controls.Add(this.cbTipoAcesso);
        this.panel1.Controls.Add(this.mioLabel8);
        this.panel1.Controls.Add(this.cbSala);
    this.panel1.Controls.Add(this.cmbRefeitorio);
    this.panel1.Controls.Add(this.cmbPontoAcesso);
    this.panel1.Controls.Add(this.cmbModo);
    this.panel1.Controls.Add(this.cmbPosto);
    this.panel1.Controls.Add(this.cmbTipo);
    this.panel1.Controls.Add(this.nudPorta);
    this.panel1.Controls.Add(this.txtIP);
    this.panel1.Controls.Add(this.txtNome);
    this.panel1.Controls.Add(this.lblModo);
    this.panel1.Controls.Add(this.lblModoriginal);
    this.panel1.Controls.Add(this.lblServidorAcessos);
    this.panel1.Controls.Add(this.lblTipoCartão);
    this.panel1.Controls.Add(this.lblPorta);
    this.panel1.Controls.Add(this.lblIP);
    this.panel1.Controls.Add(this.lblNome);
    this.panel1.Size = new System.Drawing.Size(302, 268);
    // 
    // lblNome
    // 
    this.lblNome.AutoSize = true;
    this.lblNome.Location = new System.Drawing.Point(13, 11);
    this.lblNome.Name = "cLabel1";
    this.lblNome.Size = new System.Drawing.Size(35, 13);
    this.lblNome.TabIndex = 0;
    this.lblNome.Text = "Nome";
    // 
    // lblIP
    // 
    this.lblIP.AutoSize = true;
    this.lblIP.Location = new System.Drawing.Point(13, 39);
    this.lblIP.Name = "cLabel2";
    this.lblIP.Size = new System.Drawing.Size(17, 13);
    this.lblIP.TabIndex = 1;
    this.lblIP.Text = "IP";
    // 
    // lblPorta
    // 
    this.lblPorta.AutoSize = true;
    this.lblPorta.Location = new System.Drawing.Point(13, 67);
    this.lblPorta.Name = "cLabel3";
    this.lblPorta.Size = new System.Drawing.Size(32, 13);
    this.lblPorta.TabIndex = 2;
    this.lblPorta.Text = "Porta";
    // 
    // lblTipoCartão
    // 
    this.lblTipoCartão.AutoSize = true;
    this.lblTipoCartão.Location = new System.Drawing.Point(13, 98);
    this.lblTipoCartão.Name = "cLabel4";
    this.lblTipoCartão.Size = new System.Drawing.Size(62, 13);
    this.lblTipoCartão.TabIndex = 3;
    this.lblTipoCartão.Text = "Tipo Cartão";
    // 
    // lblServidorAcessos
    // 
    this.lblServidorAcessos.AutoSize = true;
    this.lblServidorAcessos.Location = new System.Drawing.Point(13, 127);
    this.lblServidorAcessos.Name = "cLabel5";
    this.lblServidorAcessos.Size = new System.Drawing.Size(34, 13);
    this.lblServidorAcessos.TabIndex = 4;
    this.lblServidorAcessos.Text = "Posto";
    // 
    // lblModoriginal
    // 
    this.lblModoriginal.AutoSize = true;
    this.lblModoriginal.Location = new System.Drawing.Point(13, 196);
    this.lblModoriginal.Name = "cLabel6";
    this.lblModoriginal.Size = new System.Drawing.Size(34, 13);
    this.lblModoriginal.TabIndex = 5;
    this.lblModoriginal.Text = "Modo";
    // 
    // lblModo
    // 
    this.lblModo.AutoSize = true;
    this.lblModo.Location = new System.Drawing.Point(17, 234);
    this.lblModo.Name = "lblModo";
    this.lblModo.Size = new System.Drawing.Size(13, 13);
    this.lblModo.TabIndex = 6;
    this.lblModo.Text = "_";
    // 
    // txtNome
    // 
    this.txtNome.Location = new System.Drawing.Point(103, 8);
    this.txtNome.Name = "txtNome";
    this.txtNome.OnlyNumbers = false;
    this.txtNome.Size = new System.Drawing.Size(186, 20);
    this.txtNome.TabIndex = 7;
    // 
    // txtIP
    // 
    this.txtIP.Location = new System.Drawing.Point(103, 36);
    this.txtIP.Mask = "009.009.009.900";
    this.txtIP.Name = "txtIP";
    this.txtIP.PromptChar = ' ';
    this.txtIP.ResetOnSpace = false;
    this.txtIP.Size = new System.Drawing.Size(106, 20);
    this.txtIP.SkipLiterals = false;
    this.txtIP.TabIndex = 8;
    this.txtIP.Text = "  0  0  0  0";
    this.txtIP.UnfformatedIP = "0.0.0.0";
    // 
    // nudPorta
    // 
    this.nudPorta.Location = new System.Drawing.Point(103, 65);
    this.nudPorta.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
    this.nudPorta.Name = "nudPorta";
    this.nudPorta.ShowMoney = false;
    this.nudPorta.Size = new System.Drawing.Size(120, 20);
    this.nudPorta.TabIndex = 9;
    // 
    // cmbTipo
    // 
    this.cmbTipo.AutoSort = true;
    this.cmbTipo.CanHaveNull = false;
    this.cmbTipo.ConstrutorVazio = false;
    this.cmbTipo.DisableSearch = false;
    this.cmbTipo.FormattingEnabled = true;
    this.cmbTipo.InListRefresh = false;
    this.cmbTipo.Location = new System.Drawing.Point(103, 95);
    this.cmbTipo.Name = "cmbTipo";
    this.cmbTipo.NullName = null;
    this.cmbTipo.Size = new System.Drawing.Size(186, 21);
    this.cmbTipo.TabIndex = 10;
    // 
    // cmbPosto
    // 
    this.cmbPosto.AutoSort = true;
    this.cmbPosto.CanHaveNull = false;
    this.cmbPosto.ConstrutorVazio = false;
    this.cmbPosto.DisableSearch = false;
    this.cmbPosto.FormattingEnabled = true;
    this.cmbPosto.InListRefresh = false;
    this.cmbPosto.Location = new System.Drawing.Point(103, 124);
    this.cmbPosto.Name = "cmbPosto";
    this.cmbPosto.NullName = null;
    this.cmbPosto.Size = new System.Drawing.Size(186, 21);
    this.cmbPosto.TabIndex = 11;
    // 
    // cmbModo
    // 
    this.cmbModo.AutoSort = true;
    this.cmbModo.CanHaveNull = false;
    this.cmbModo.ConstrutorVazio = false;
    this.cmbModo.DisableSearch = false;
    this.cmbModo.FormattingEnabled = true;
    this.cmbModo.InListRefresh = false;
    this.cmbModo.Location = new System.Drawing.Point(103, 193);
    this.cmbModo.Name = "cmbModo";
    this.cmbModo.NullName = null;
    this.cmbModo.Size = new System.Drawing.Size(186, 21);
    this.cmbModo.TabIndex = 12;
    this.cmbModo.SelectedIndexChanged += new System.EventHandler(this.cmbModo_SelectedIndexChanged);
    // 
    // cmbPontoAcesso
    // 
    this.cmbPontoAcesso.AutoSort = true;
    this.cmbPontoAcesso.CanHaveNull = false;
    this.cmbPontoAcesso.ConstrutorVazio = false;
    this.cmbPontoAcesso.DisableSearch = false;
    this.cmbPontoAcesso.FormattingEnabled = true;
    this.cmbPontoAcesso.InListRefresh = false;
    this.cmbPontoAcesso.Location = new System.Drawing.Point(103, 231);
    this.cmbPontoAcesso.Name = "cmbPontoAcesso";
    this.cmbPontoAcesso.NullName = null;
    this.cmbPontoAcesso.Size = new System.Drawing.Size(186, 21);
    this.cmbPontoAcesso.TabIndex = 13;
    // 
    // cmbRefeitorio
    // 
    this.cmbRefeitorio.AutoSort = true;
    this.cmbRefeitorio.CanHaveNull = false;
    this.cmbRefeitorio.ConstrutorVazio = false;
    this.cmbRefeitorio.DisableSearch = false;
    this.cmbRefeitorio.FormattingEnabled = true;
    this.cmbRefeitorio.InListRefresh = false;
    this.cmbRefeitorio.Location = new System.Drawing.Point(103, 231);
    this.cmbRefeitorio.Name = "cmbRefeitorio";
    this.cmbRefeitorio.NullName = null;
    this.cmbRefeitorio.Size = new System.Drawing.Size(186, 21);
    this.cmbRefeitorio.TabIndex = 14;
    // 
    // cbSala
    // 
    this.cbSala.AutoSort = true;
    this.cbSala.CanHaveNull = false;
    this.cbSala.ConstrutorVazio = false;
    this.cbSala.DisableSearch = false;
    this.cbSala.FormattingEnabled = true;
    this.cbSala.InListRefresh = false;
    this.cbSala.Location = new System.Drawing.Point(105, 231);
    this.cbSala.Name = "cbSala";
    this.cbSala.NullName = null;
    this.cbSala.Size = new System.Drawing.Size(186, 21);
    this.cbSala.TabIndex = 15;
        // 
        // cbTipoAcesso
        // 
        this.cbTipoAcesso.AutoSort = true;
        this.cbTipoAcesso.CanHaveNull = false;
        this.cbTipoAcesso.ConstrutorVazio = false;
        this.cbTipoAcesso.DisableSearch = false;
        this.cbTipoAcesso.FormattingEnabled = true;
        this.cbTipoAcesso.InListRefresh = false;
        this.cbTipoAcesso.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cbTipoAcesso.Location = new System.Drawing.Point(103, 157);
        this.cbTipoAcesso.Name = "cbTipoAcesso";
        this.cbTipoAcesso.NullName = "Nenhum";
        this.cbTipoAcesso.Size = new System.Drawing.Size(186, 21);
        this.cbTipoAcesso.TabIndex = 10;
        // 
        // mioLabel8
        // 
        this.mioLabel8.DoNotTranslate = false;
        this.mioLabel8.IsTranslated = false;
        this.mioLabel8.AutoEllipsis = true;
        this.mioLabel8.Location = new System.Drawing.Point(13, 160);
        this.mioLabel8.Name = "mioLabel8";
        this.mioLabel8.Size = new System.Drawing.Size(109, 21);
        this.mioLabel8.TabIndex = 9;
        this.mioLabel8.Text = "Sentido:";
        // 
            // ivRedesEthernet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivRedesEthernet";
            this.Size = new System.Drawing.Size(312, 358);
        this.panel1.ResumeLayout(false);
        this.panel1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.nudPorta)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    #endregion
    private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtNome;
    private QuabeLor.Forms.Common.MioIp txtIP;
    private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt nudPorta;
    private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbTipo;
    private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbPosto;
    private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbPontoAcesso;
    private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbModo;
    private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbRefeitorio;
    private QuabeLor.Forms.NewForms.CommonControls.CLabel lblModo;
    private QuabeLor.Forms.NewForms.CommonControls.CLabel lblModoriginal;
    private QuabeLor.Forms.NewForms.CommonControls.CLabel lblServidorAcessos;
    private QuabeLor.Forms.NewForms.CommonControls.CLabel lblTipoCartão;
    private QuabeLor.Forms.NewForms.CommonControls.CLabel lblPorta;
    private QuabeLor.Forms.NewForms.CommonControls.CLabel lblIP;
    private QuabeLor.Forms.NewForms.CommonControls.CLabel lblNome;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cbSala;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cbTipoAcesso;
        private QuabeLor.Forms.Common.MioLabel mioLabel8;
    }
}

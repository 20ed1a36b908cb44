using System;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.NewForms.CommonControls;

namespace QuabeLor.Partners.XMLs
{
    partial class frmImportEmentaXML
    {
        private System.ComponentModel.IContainer components = null;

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
            this.pb = new System.Windows.Forms.ProgressBar();
            this.cPasta = new CButton(this.components);
            this.cLabel1 = new CLabel(this.components);
            this.tbCaminho = new CTextBox(this.components);
            this.cGroupBox1 = new CGroupBox(this.components);
            this.cCancelar = new CButton(this.components);
            this.cImportar = new CButton(this.components);
            this.lPeriodo = new MioLabel();
            this.cPeriodo = new MioComboBox();
            this.lRegra = new MioLabel();
            this.cRegra = new MioComboBox();
            this.lRefeitorio = new MioLabel();
            this.cbRefeitorio = new MioComboBox();
            this.ckRefeitorio = new CCheckBox(this.components);
            this.lProduto = new MioLabel();
            this.cbPrato = new MioComboBox();
            this.lOpcao = new MioLabel();
            this.cbOpcao = new MioComboBox();
            this.lPrato2 = new MioLabel();
            this.cbPrato3 = new MioComboBox();
            this.cGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pb
            // 
            this.pb.Location = new System.Drawing.Point(23, 252);
            this.pb.Name = "pb";
            this.pb.Size = new System.Drawing.Size(400, 25);
            this.pb.TabIndex = 20;
            this.pb.Click += new System.EventHandler(this.pb_Click);
            // 
            // cPasta
            // 
            this.cPasta.AutoDisable = true;
            this.cPasta.Hash = null;
            this.cPasta.Icone = null;
            this.cPasta.iconeSize = 16;
            this.cPasta.Location = new System.Drawing.Point(357, 11);
            this.cPasta.Name = "cPasta";
            this.cPasta.Size = new System.Drawing.Size(62, 21);
            this.cPasta.TabIndex = 19;
            this.cPasta.UseVisualStyleBackColor = true;
            this.cPasta.Click += new System.EventHandler(this.cPasta_Click);
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(15, 15);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(47, 13);
            this.cLabel1.TabIndex = 18;
            this.cLabel1.Text = "Ficheiro:";
            // 
            // tbCaminho
            // 
            this.tbCaminho.Location = new System.Drawing.Point(97, 12);
            this.tbCaminho.Name = "tbCaminho";
            this.tbCaminho.OnlyNumbers = false;
            this.tbCaminho.Size = new System.Drawing.Size(240, 20);
            this.tbCaminho.TabIndex = 17;
            // 
            // cGroupBox1
            // 
            this.cGroupBox1.Controls.Add(this.cCancelar);
            this.cGroupBox1.Controls.Add(this.cImportar);
            this.cGroupBox1.Location = new System.Drawing.Point(12, 286);
            this.cGroupBox1.Name = "cGroupBox1";
            this.cGroupBox1.Size = new System.Drawing.Size(411, 64);
            this.cGroupBox1.TabIndex = 16;
            this.cGroupBox1.TabStop = false;
            this.cGroupBox1.Enter += new System.EventHandler(this.cGroupBox1_Enter);
            // 
            // cCancelar
            // 
            this.cCancelar.AutoDisable = true;
            this.cCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cCancelar.Hash = null;
            this.cCancelar.Icone = null;
            this.cCancelar.iconeSize = 16;
            this.cCancelar.Location = new System.Drawing.Point(330, 19);
            this.cCancelar.Name = "cCancelar";
            this.cCancelar.Size = new System.Drawing.Size(75, 30);
            this.cCancelar.TabIndex = 1;
            this.cCancelar.Text = "Cancelar";
            this.cCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cCancelar.UseVisualStyleBackColor = true;
            this.cCancelar.Click += new System.EventHandler(this.cCancelar_Click);
            // 
            // cImportar
            // 
            this.cImportar.AutoDisable = true;
            this.cImportar.Hash = null;
            this.cImportar.Icone = null;
            this.cImportar.iconeSize = 16;
            this.cImportar.Location = new System.Drawing.Point(249, 19);
            this.cImportar.Name = "cImportar";
            this.cImportar.Size = new System.Drawing.Size(75, 30);
            this.cImportar.TabIndex = 0;
            this.cImportar.Text = "Importar";
            this.cImportar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cImportar.UseVisualStyleBackColor = true;
            this.cImportar.Click += new System.EventHandler(this.cImportar_Click);
            // 
            // lPeriodo
            // 
            this.lPeriodo.AutoEllipsis = true;
            this.lPeriodo.AutoSize = true;
            this.lPeriodo.DoNotTranslate = false;
            this.lPeriodo.IsTranslated = false;
            this.lPeriodo.Location = new System.Drawing.Point(14, 53);
            this.lPeriodo.Name = "lPeriodo";
            this.lPeriodo.Size = new System.Drawing.Size(48, 13);
            this.lPeriodo.TabIndex = 22;
            this.lPeriodo.Text = "Período:";
            // 
            // cPeriodo
            // 
            this.cPeriodo.AutoSort = true;
            this.cPeriodo.DoNotTranslate = true;
            this.cPeriodo.DoNotTranslateEnums = false;
            this.cPeriodo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cPeriodo.FormattingEnabled = true;
            this.cPeriodo.IsTranslated = false;
            this.cPeriodo.Location = new System.Drawing.Point(97, 50);
            this.cPeriodo.Name = "cPeriodo";
            this.cPeriodo.SearchCriteriaSTR = "Critério Pesquisa:";
            this.cPeriodo.ShowSearchToolTip = true;
            this.cPeriodo.Size = new System.Drawing.Size(240, 21);
            this.cPeriodo.Sorter = null;
            this.cPeriodo.TabIndex = 21;
            // 
            // lRegra
            // 
            this.lRegra.AutoEllipsis = true;
            this.lRegra.AutoSize = true;
            this.lRegra.DoNotTranslate = false;
            this.lRegra.IsTranslated = false;
            this.lRegra.Location = new System.Drawing.Point(14, 80);
            this.lRegra.Name = "lRegra";
            this.lRegra.Size = new System.Drawing.Size(39, 13);
            this.lRegra.TabIndex = 24;
            this.lRegra.Text = "Regra:";
            this.lRegra.Click += new System.EventHandler(this.lRegra_Click);
            // 
            // cRegra
            // 
            this.cRegra.AutoSort = true;
            this.cRegra.DoNotTranslate = true;
            this.cRegra.DoNotTranslateEnums = false;
            this.cRegra.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cRegra.FormattingEnabled = true;
            this.cRegra.IsTranslated = false;
            this.cRegra.Location = new System.Drawing.Point(97, 77);
            this.cRegra.Name = "cRegra";
            this.cRegra.SearchCriteriaSTR = "Critério Pesquisa:";
            this.cRegra.ShowSearchToolTip = true;
            this.cRegra.Size = new System.Drawing.Size(240, 21);
            this.cRegra.Sorter = null;
            this.cRegra.TabIndex = 23;
            this.cRegra.SelectedIndexChanged += new System.EventHandler(this.cRegra_SelectedIndexChanged);
            // 
            // lRefeitorio
            // 
            this.lRefeitorio.AutoEllipsis = true;
            this.lRefeitorio.AutoSize = true;
            this.lRefeitorio.DoNotTranslate = false;
            this.lRefeitorio.IsTranslated = false;
            this.lRefeitorio.Location = new System.Drawing.Point(15, 215);
            this.lRefeitorio.Name = "lRefeitorio";
            this.lRefeitorio.Size = new System.Drawing.Size(55, 13);
            this.lRefeitorio.TabIndex = 26;
            this.lRefeitorio.Text = "Refeitorio:";
            this.lRefeitorio.Click += new System.EventHandler(this.mioLabel1_Click);
            // 
            // cbRefeitorio
            // 
            this.cbRefeitorio.AutoSort = true;
            this.cbRefeitorio.DoNotTranslate = true;
            this.cbRefeitorio.DoNotTranslateEnums = false;
            this.cbRefeitorio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRefeitorio.FormattingEnabled = true;
            this.cbRefeitorio.IsTranslated = false;
            this.cbRefeitorio.Location = new System.Drawing.Point(96, 212);
            this.cbRefeitorio.Name = "cbRefeitorio";
            this.cbRefeitorio.SearchCriteriaSTR = "Critério Pesquisa:";
            this.cbRefeitorio.ShowSearchToolTip = true;
            this.cbRefeitorio.Size = new System.Drawing.Size(240, 21);
            this.cbRefeitorio.Sorter = null;
            this.cbRefeitorio.TabIndex = 25;
            this.cbRefeitorio.SelectedIndexChanged += new System.EventHandler(this.cbRefeitorio_SelectedIndexChanged);
            // 
            // ckRefeitorio
            // 
            this.ckRefeitorio.AutoSize = true;
            this.ckRefeitorio.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckRefeitorio.Location = new System.Drawing.Point(97, 189);
            this.ckRefeitorio.Name = "ckRefeitorio";
            this.ckRefeitorio.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ckRefeitorio.Size = new System.Drawing.Size(109, 17);
            this.ckRefeitorio.TabIndex = 27;
            this.ckRefeitorio.Text = "Todos Refeitórios";
            this.ckRefeitorio.UseVisualStyleBackColor = true;
            this.ckRefeitorio.CheckedChanged += new System.EventHandler(this.ckRefeitorio_CheckedChanged);
            // 
            // lProduto
            // 
            this.lProduto.AutoEllipsis = true;
            this.lProduto.AutoSize = true;
            this.lProduto.DoNotTranslate = false;
            this.lProduto.IsTranslated = false;
            this.lProduto.Location = new System.Drawing.Point(15, 107);
            this.lProduto.Name = "lProduto";
            this.lProduto.Size = new System.Drawing.Size(35, 13);
            this.lProduto.TabIndex = 29;
            this.lProduto.Text = "Prato:";
            this.lProduto.Click += new System.EventHandler(this.mioLabel1_Click_1);
            // 
            // cbPrato
            // 
            this.cbPrato.AutoSort = true;
            this.cbPrato.DoNotTranslate = true;
            this.cbPrato.DoNotTranslateEnums = false;
            this.cbPrato.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPrato.FormattingEnabled = true;
            this.cbPrato.IsTranslated = false;
            this.cbPrato.Location = new System.Drawing.Point(97, 104);
            this.cbPrato.Name = "cbPrato";
            this.cbPrato.SearchCriteriaSTR = "Critério Pesquisa:";
            this.cbPrato.ShowSearchToolTip = true;
            this.cbPrato.Size = new System.Drawing.Size(240, 21);
            this.cbPrato.Sorter = null;
            this.cbPrato.TabIndex = 28;
            this.cbPrato.SelectedIndexChanged += new System.EventHandler(this.mioComboBox1_SelectedIndexChanged);
            // 
            // lOpcao
            // 
            this.lOpcao.AutoEllipsis = true;
            this.lOpcao.AutoSize = true;
            this.lOpcao.DoNotTranslate = false;
            this.lOpcao.IsTranslated = false;
            this.lOpcao.Location = new System.Drawing.Point(14, 134);
            this.lOpcao.Name = "lOpcao";
            this.lOpcao.Size = new System.Drawing.Size(42, 13);
            this.lOpcao.TabIndex = 31;
            this.lOpcao.Text = "Opção:";
            // 
            // cbOpcao
            // 
            this.cbOpcao.AutoSort = true;
            this.cbOpcao.DoNotTranslate = true;
            this.cbOpcao.DoNotTranslateEnums = false;
            this.cbOpcao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOpcao.FormattingEnabled = true;
            this.cbOpcao.IsTranslated = false;
            this.cbOpcao.Location = new System.Drawing.Point(96, 131);
            this.cbOpcao.Name = "cbOpcao";
            this.cbOpcao.SearchCriteriaSTR = "Critério Pesquisa:";
            this.cbOpcao.ShowSearchToolTip = true;
            this.cbOpcao.Size = new System.Drawing.Size(240, 21);
            this.cbOpcao.Sorter = null;
            this.cbOpcao.TabIndex = 30;
            // 
            // lPrato2
            // 
            this.lPrato2.AutoEllipsis = true;
            this.lPrato2.AutoSize = true;
            this.lPrato2.DoNotTranslate = false;
            this.lPrato2.IsTranslated = false;
            this.lPrato2.Location = new System.Drawing.Point(15, 165);
            this.lPrato2.Name = "lPrato2";
            this.lPrato2.Size = new System.Drawing.Size(44, 13);
            this.lPrato2.TabIndex = 33;
            this.lPrato2.Text = "Prato 3:";
            // 
            // cbPrato3
            // 
            this.cbPrato3.AutoSort = true;
            this.cbPrato3.DoNotTranslate = true;
            this.cbPrato3.DoNotTranslateEnums = false;
            this.cbPrato3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPrato3.FormattingEnabled = true;
            this.cbPrato3.IsTranslated = false;
            this.cbPrato3.Location = new System.Drawing.Point(97, 162);
            this.cbPrato3.Name = "cbPrato3";
            this.cbPrato3.SearchCriteriaSTR = "Critério Pesquisa:";
            this.cbPrato3.ShowSearchToolTip = true;
            this.cbPrato3.Size = new System.Drawing.Size(240, 21);
            this.cbPrato3.Sorter = null;
            this.cbPrato3.TabIndex = 32;
            // 
            // frmImportEmentaXML
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(435, 364);
            this.Controls.Add(this.lPrato2);
            this.Controls.Add(this.cbPrato3);
            this.Controls.Add(this.lOpcao);
            this.Controls.Add(this.cbOpcao);
            this.Controls.Add(this.lProduto);
            this.Controls.Add(this.cbPrato);
            this.Controls.Add(this.ckRefeitorio);
            this.Controls.Add(this.lRefeitorio);
            this.Controls.Add(this.cbRefeitorio);
            this.Controls.Add(this.lRegra);
            this.Controls.Add(this.cRegra);
            this.Controls.Add(this.lPeriodo);
            this.Controls.Add(this.cPeriodo);
            this.Controls.Add(this.pb);
            this.Controls.Add(this.cPasta);
            this.Controls.Add(this.cLabel1);
            this.Controls.Add(this.tbCaminho);
            this.Controls.Add(this.cGroupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmImportEmentaXML";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmImportEmentaXML";
            this.Load += new System.EventHandler(this.frmImportEmentaXML_Load);
            this.cGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ProgressBar pb;
        private CButton cPasta;
        private CLabel cLabel1;
        private CTextBox tbCaminho;
        private CGroupBox cGroupBox1;
        private CButton cCancelar;
        private CButton cImportar;
        private MioLabel lPeriodo;
        private MioComboBox cPeriodo;
        private MioLabel lRegra;
        private MioComboBox cRegra;
        private MioLabel lRefeitorio;
        private MioComboBox cbRefeitorio;
        private CCheckBox ckRefeitorio;
        private MioLabel lProduto;
        private MioComboBox cbPrato;
        private MioLabel lOpcao;
        private MioComboBox cbOpcao;
        private MioLabel lPrato2;
        private MioComboBox cbPrato3;
    }
}

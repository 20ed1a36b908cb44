namespace QuabeLor.SIGE3.Gestor.Menus
{
    partial class frmAddMenuDatas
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
            this.bCancelar = new QuabeLor.Forms.Common.MioBotao();
            this.bOK = new QuabeLor.Forms.Common.MioBotao();
            this.cInicio = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.lInicio = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.lbMenu = new QuabeLor.Forms.Common.MioLabel();
            this.cbMenu = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cFim = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.lFim = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.lbPeriodo = new QuabeLor.Forms.Common.MioLabel();
            this.cPeriodo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.lbRefeitorio = new QuabeLor.Forms.Common.MioLabel();
            this.cRefeitorio = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.gOrigem = new System.Windows.Forms.GroupBox();
            this.gDestino = new System.Windows.Forms.GroupBox();
            this.cDestino = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.mioLabel1 = new QuabeLor.Forms.Common.MioLabel();
            this.gOrigem.SuspendLayout();
            this.gDestino.SuspendLayout();
            this.SuspendLayout();
            // 
            // bCancelar
            // 
            this.bCancelar.CheckPermission = true;
            this.bCancelar.CommandID = 0L;
            this.bCancelar.CommandKey = "";
            this.bCancelar.DefaultButton = false;
            this.bCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancelar.Enabled2 = true;
            this.bCancelar.Formato = default(QuabeLor.Forms.Common.MioBotao.Formatos);
            this.bCancelar.Hash = null;
            this.bCancelar.Icone = null;
            this.bCancelar.IconKey = null;
            this.bCancelar.Image = null;
            this.bCancelar.IsTranslated = false;
            this.bCancelar.Location = new System.Drawing.Point(262, 260);
            this.bCancelar.Name = "bCancelar";
            this.bCancelar.ShortcutText = "";
            this.bCancelar.ShowShortcut = false;
            this.bCancelar.Size = new System.Drawing.Size(99, 28);
            this.bCancelar.TabIndex = 13;
            this.bCancelar.Text = "Cancelar";
            this.bCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.bCancelar.Tipo = default(QuabeLor.Forms.Common.MioBotao.Tipos);
            this.bCancelar.UseVisualStyleBackColor = true;
            // 
            // bOK
            // 
            this.bOK.CheckPermission = true;
            this.bOK.CommandID = 0L;
            this.bOK.CommandKey = "";
            this.bOK.DefaultButton = true;
            this.bOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bOK.Enabled2 = true;
            this.bOK.Formato = default(QuabeLor.Forms.Common.MioBotao.Formatos);
            this.bOK.Hash = null;
            this.bOK.Icone = null;
            this.bOK.IconKey = null;
            this.bOK.Image = null;
            this.bOK.IsTranslated = false;
            this.bOK.Location = new System.Drawing.Point(140, 260);
            this.bOK.Name = "bOK";
            this.bOK.ShortcutText = "";
            this.bOK.ShowShortcut = false;
            this.bOK.Size = new System.Drawing.Size(99, 28);
            this.bOK.TabIndex = 12;
            this.bOK.Text = "OK";
            this.bOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.bOK.Tipo = default(QuabeLor.Forms.Common.MioBotao.Tipos);
            this.bOK.UseVisualStyleBackColor = true;
            this.bOK.Click += new System.EventHandler(this.bOK_Click);
            // 
            // cInicio
            // 
            this.cInicio.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.cInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.cInicio.Location = new System.Drawing.Point(81, 120);
            this.cInicio.Name = "cInicio";
            this.cInicio.NullToToday = true;
            this.cInicio.Size = new System.Drawing.Size(83, 20);
            this.cInicio.TabIndex = 8;
            // 
            // lInicio
            // 
            this.lInicio.AutoSize = true;
            this.lInicio.Location = new System.Drawing.Point(10, 122);
            this.lInicio.Name = "lInicio";
            this.lInicio.Size = new System.Drawing.Size(34, 13);
            this.lInicio.TabIndex = 7;
            this.lInicio.Text = "Início";
            // 
            // lbMenu
            // 
            this.lbMenu.AutoEllipsis = true;
            this.lbMenu.AutoSize = true;
            this.lbMenu.DoNotTranslate = false;
            this.lbMenu.IsTranslated = false;
            this.lbMenu.Location = new System.Drawing.Point(13, 26);
            this.lbMenu.Name = "lbMenu";
            this.lbMenu.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbMenu.Size = new System.Drawing.Size(34, 13);
            this.lbMenu.TabIndex = 15;
            this.lbMenu.Text = "Menu";
            this.lbMenu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbMenu
            // 
            this.cbMenu.AutoSort = true;
            this.cbMenu.CanHaveNull = false;
            this.cbMenu.ConstrutorVazio = false;
            this.cbMenu.DisableSearch = false;
            this.cbMenu.FormattingEnabled = true;
            this.cbMenu.InListRefresh = false;
            this.cbMenu.Location = new System.Drawing.Point(81, 19);
            this.cbMenu.Name = "cbMenu";
            this.cbMenu.NullName = "Nenhum";
            this.cbMenu.Size = new System.Drawing.Size(268, 21);
            this.cbMenu.TabIndex = 14;
            // 
            // cFim
            // 
            this.cFim.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.cFim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.cFim.Location = new System.Drawing.Point(266, 120);
            this.cFim.Name = "cFim";
            this.cFim.NullToToday = true;
            this.cFim.Size = new System.Drawing.Size(83, 20);
            this.cFim.TabIndex = 17;
            this.cFim.ValueChanged += new System.EventHandler(this.cDateTime1_ValueChanged);
            // 
            // lFim
            // 
            this.lFim.AutoSize = true;
            this.lFim.Location = new System.Drawing.Point(221, 122);
            this.lFim.Name = "lFim";
            this.lFim.Size = new System.Drawing.Size(23, 13);
            this.lFim.TabIndex = 16;
            this.lFim.Text = "Fim";
            // 
            // lbPeriodo
            // 
            this.lbPeriodo.AutoEllipsis = true;
            this.lbPeriodo.AutoSize = true;
            this.lbPeriodo.DoNotTranslate = false;
            this.lbPeriodo.IsTranslated = false;
            this.lbPeriodo.Location = new System.Drawing.Point(13, 60);
            this.lbPeriodo.Name = "lbPeriodo";
            this.lbPeriodo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbPeriodo.Size = new System.Drawing.Size(43, 13);
            this.lbPeriodo.TabIndex = 19;
            this.lbPeriodo.Text = "Periodo";
            this.lbPeriodo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cPeriodo
            // 
            this.cPeriodo.AutoSort = true;
            this.cPeriodo.CanHaveNull = false;
            this.cPeriodo.ConstrutorVazio = false;
            this.cPeriodo.DisableSearch = false;
            this.cPeriodo.FormattingEnabled = true;
            this.cPeriodo.InListRefresh = false;
            this.cPeriodo.Location = new System.Drawing.Point(81, 53);
            this.cPeriodo.Name = "cPeriodo";
            this.cPeriodo.NullName = "Nenhum";
            this.cPeriodo.Size = new System.Drawing.Size(268, 21);
            this.cPeriodo.TabIndex = 18;
            // 
            // lbRefeitorio
            // 
            this.lbRefeitorio.AutoEllipsis = true;
            this.lbRefeitorio.AutoSize = true;
            this.lbRefeitorio.DoNotTranslate = false;
            this.lbRefeitorio.IsTranslated = false;
            this.lbRefeitorio.Location = new System.Drawing.Point(13, 90);
            this.lbRefeitorio.Name = "lbRefeitorio";
            this.lbRefeitorio.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbRefeitorio.Size = new System.Drawing.Size(52, 13);
            this.lbRefeitorio.TabIndex = 21;
            this.lbRefeitorio.Text = "Refeitorio";
            this.lbRefeitorio.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cRefeitorio
            // 
            this.cRefeitorio.AutoSort = true;
            this.cRefeitorio.CanHaveNull = false;
            this.cRefeitorio.ConstrutorVazio = false;
            this.cRefeitorio.DisableSearch = false;
            this.cRefeitorio.FormattingEnabled = true;
            this.cRefeitorio.InListRefresh = false;
            this.cRefeitorio.Location = new System.Drawing.Point(81, 87);
            this.cRefeitorio.Name = "cRefeitorio";
            this.cRefeitorio.NullName = "Nenhum";
            this.cRefeitorio.Size = new System.Drawing.Size(268, 21);
            this.cRefeitorio.TabIndex = 20;
            // 
            // gOrigem
            // 
            this.gOrigem.Controls.Add(this.cbMenu);
            this.gOrigem.Controls.Add(this.lbRefeitorio);
            this.gOrigem.Controls.Add(this.lInicio);
            this.gOrigem.Controls.Add(this.cRefeitorio);
            this.gOrigem.Controls.Add(this.cInicio);
            this.gOrigem.Controls.Add(this.lbPeriodo);
            this.gOrigem.Controls.Add(this.cPeriodo);
            this.gOrigem.Controls.Add(this.cFim);
            this.gOrigem.Controls.Add(this.lbMenu);
            this.gOrigem.Controls.Add(this.lFim);
            this.gOrigem.Location = new System.Drawing.Point(12, 8);
            this.gOrigem.Name = "gOrigem";
            this.gOrigem.Size = new System.Drawing.Size(355, 159);
            this.gOrigem.TabIndex = 22;
            this.gOrigem.TabStop = false;
            this.gOrigem.Text = "Origem";
            // 
            // gDestino
            // 
            this.gDestino.Controls.Add(this.cDestino);
            this.gDestino.Controls.Add(this.mioLabel1);
            this.gDestino.Location = new System.Drawing.Point(12, 173);
            this.gDestino.Name = "gDestino";
            this.gDestino.Size = new System.Drawing.Size(355, 58);
            this.gDestino.TabIndex = 23;
            this.gDestino.TabStop = false;
            this.gDestino.Text = "Destino";
            // 
            // cDestino
            // 
            this.cDestino.AutoSort = true;
            this.cDestino.CanHaveNull = false;
            this.cDestino.ConstrutorVazio = false;
            this.cDestino.DisableSearch = false;
            this.cDestino.FormattingEnabled = true;
            this.cDestino.InListRefresh = false;
            this.cDestino.Location = new System.Drawing.Point(81, 19);
            this.cDestino.Name = "cDestino";
            this.cDestino.NullName = "Nenhum";
            this.cDestino.Size = new System.Drawing.Size(268, 21);
            this.cDestino.TabIndex = 16;
            // 
            // mioLabel1
            // 
            this.mioLabel1.AutoEllipsis = true;
            this.mioLabel1.AutoSize = true;
            this.mioLabel1.DoNotTranslate = false;
            this.mioLabel1.IsTranslated = false;
            this.mioLabel1.Location = new System.Drawing.Point(13, 26);
            this.mioLabel1.Name = "mioLabel1";
            this.mioLabel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mioLabel1.Size = new System.Drawing.Size(34, 13);
            this.mioLabel1.TabIndex = 17;
            this.mioLabel1.Text = "Menu";
            this.mioLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmAddMenuDatas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(379, 306);
            this.Controls.Add(this.gDestino);
            this.Controls.Add(this.gOrigem);
            this.Controls.Add(this.bCancelar);
            this.Controls.Add(this.bOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddMenuDatas";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Copiar Agenda";
            this.Load += new System.EventHandler(this.frmAddMenuDatas_Load);
            this.gOrigem.ResumeLayout(false);
            this.gOrigem.PerformLayout();
            this.gDestino.ResumeLayout(false);
            this.gDestino.PerformLayout();
            this.ResumeLayout(false);
        }

        private QuabeLor.Forms.Common.MioBotao bCancelar;
        private QuabeLor.Forms.Common.MioBotao bOK;
        private QuabeLor.Forms.NewForms.CommonControls.CDateTime cInicio;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lInicio;
        private QuabeLor.Forms.Common.MioLabel lbMenu;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cbMenu;
        private QuabeLor.Forms.NewForms.CommonControls.CDateTime cFim;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lFim;
        private QuabeLor.Forms.Common.MioLabel lbPeriodo;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cPeriodo;
        private QuabeLor.Forms.Common.MioLabel lbRefeitorio;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cRefeitorio;
        private System.Windows.Forms.GroupBox gOrigem;
        private System.Windows.Forms.GroupBox gDestino;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cDestino;
        private QuabeLor.Forms.Common.MioLabel mioLabel1;
    }
}

namespace QuabeLor.SIGE3.Gestor.GestaoEspacos
{
    partial class ivDetalhesHorario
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
            this.cSeg = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.cTer = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.cQua = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.cQui = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.cSex = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.CSab = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.CDom = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.Dinicio = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.DFim = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.lbInicio = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.lbFim = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.pSublocais = new QuabeLor.Forms.Containers.MioPanel();
            this.flow = new System.Windows.Forms.FlowLayoutPanel();
            this.panel1.SuspendLayout();
            this.pSublocais.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pSublocais);
            this.panel1.Controls.Add(this.lbFim);
            this.panel1.Controls.Add(this.lbInicio);
            this.panel1.Controls.Add(this.DFim);
            this.panel1.Controls.Add(this.Dinicio);
            this.panel1.Controls.Add(this.CDom);
            this.panel1.Controls.Add(this.CSab);
            this.panel1.Controls.Add(this.cSex);
            this.panel1.Controls.Add(this.cQui);
            this.panel1.Controls.Add(this.cQua);
            this.panel1.Controls.Add(this.cTer);
            this.panel1.Controls.Add(this.cSeg);
            this.panel1.Size = new System.Drawing.Size(411, 193);
            // 
            // cSeg
            // 
            this.cSeg.AutoSize = true;
            this.cSeg.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cSeg.Location = new System.Drawing.Point(22, 24);
            this.cSeg.Name = "cSeg";
            this.cSeg.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cSeg.Size = new System.Drawing.Size(45, 17);
            this.cSeg.TabIndex = 0;
            this.cSeg.Text = "Seg";
            this.cSeg.UseVisualStyleBackColor = true;
            // 
            // cTer
            // 
            this.cTer.AutoSize = true;
            this.cTer.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cTer.Location = new System.Drawing.Point(22, 47);
            this.cTer.Name = "cTer";
            this.cTer.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cTer.Size = new System.Drawing.Size(42, 17);
            this.cTer.TabIndex = 1;
            this.cTer.Text = "Ter";
            this.cTer.UseVisualStyleBackColor = true;
            // 
            // cQua
            // 
            this.cQua.AutoSize = true;
            this.cQua.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cQua.Location = new System.Drawing.Point(22, 70);
            this.cQua.Name = "cQua";
            this.cQua.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cQua.Size = new System.Drawing.Size(46, 17);
            this.cQua.TabIndex = 2;
            this.cQua.Text = "Qua";
            this.cQua.UseVisualStyleBackColor = true;
            // 
            // cQui
            // 
            this.cQui.AutoSize = true;
            this.cQui.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cQui.Location = new System.Drawing.Point(22, 93);
            this.cQui.Name = "cQui";
            this.cQui.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cQui.Size = new System.Drawing.Size(42, 17);
            this.cQui.TabIndex = 3;
            this.cQui.Text = "Qui";
            this.cQui.UseVisualStyleBackColor = true;
            // 
            // cSex
            // 
            this.cSex.AutoSize = true;
            this.cSex.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cSex.Location = new System.Drawing.Point(137, 24);
            this.cSex.Name = "cSex";
            this.cSex.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cSex.Size = new System.Drawing.Size(44, 17);
            this.cSex.TabIndex = 4;
            this.cSex.Text = "Sex";
            this.cSex.UseVisualStyleBackColor = true;
            // 
            // CSab
            // 
            this.CSab.AutoSize = true;
            this.CSab.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.CSab.Location = new System.Drawing.Point(137, 47);
            this.CSab.Name = "CSab";
            this.CSab.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CSab.Size = new System.Drawing.Size(45, 17);
            this.CSab.TabIndex = 5;
            this.CSab.Text = "Sab";
            this.CSab.UseVisualStyleBackColor = true;
            // 
            // CDom
            // 
            this.CDom.AutoSize = true;
            this.CDom.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.CDom.Location = new System.Drawing.Point(137, 70);
            this.CDom.Name = "CDom";
            this.CDom.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CDom.Size = new System.Drawing.Size(48, 17);
            this.CDom.TabIndex = 6;
            this.CDom.Text = "Dom";
            this.CDom.UseVisualStyleBackColor = true;
            // 
            // Dinicio
            // 
            this.Dinicio.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.Dinicio.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.Dinicio.Location = new System.Drawing.Point(310, 24);
            this.Dinicio.Name = "Dinicio";
            this.Dinicio.NullToToday = true;
            this.Dinicio.ShowUpDown = true;
            this.Dinicio.Size = new System.Drawing.Size(75, 20);
            this.Dinicio.TabIndex = 7;
            // 
            // DFim
            // 
            this.DFim.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.DFim.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.DFim.Location = new System.Drawing.Point(310, 70);
            this.DFim.Name = "DFim";
            this.DFim.NullToToday = true;
            this.DFim.ShowUpDown = true;
            this.DFim.Size = new System.Drawing.Size(75, 20);
            this.DFim.TabIndex = 8;
            // 
            // lbInicio
            // 
            this.lbInicio.AutoSize = true;
            this.lbInicio.Location = new System.Drawing.Point(259, 30);
            this.lbInicio.Name = "lbInicio";
            this.lbInicio.Size = new System.Drawing.Size(34, 13);
            this.lbInicio.TabIndex = 9;
            this.lbInicio.Text = "Início";
            // 
            // lbFim
            // 
            this.lbFim.AutoSize = true;
            this.lbFim.Location = new System.Drawing.Point(259, 76);
            this.lbFim.Name = "lbFim";
            this.lbFim.Size = new System.Drawing.Size(23, 13);
            this.lbFim.TabIndex = 10;
            this.lbFim.Text = "Fim";
            // 
            // pSublocais
            // 
            this.pSublocais.Controls.Add(this.flow);
            this.pSublocais.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pSublocais.Location = new System.Drawing.Point(0, 123);
            this.pSublocais.Name = "pSublocais";
            this.pSublocais.Size = new System.Drawing.Size(411, 70);
            this.pSublocais.TabIndex = 19;
            // 
            // flow
            // 
            this.flow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flow.Location = new System.Drawing.Point(0, 0);
            this.flow.Name = "flow";
            this.flow.Size = new System.Drawing.Size(411, 70);
            this.flow.TabIndex = 0;
            // 
            // ivDetalhesHorario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivDetalhesHorario";
            this.Size = new System.Drawing.Size(421, 283);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pSublocais.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private QuabeLor.Forms.NewForms.CommonControls.CLabel lbFim;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lbInicio;
        private QuabeLor.Forms.NewForms.CommonControls.CDateTime DFim;
        private QuabeLor.Forms.NewForms.CommonControls.CDateTime Dinicio;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox CDom;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox CSab;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox cSex;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox cQui;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox cQua;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox cTer;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox cSeg;
        private QuabeLor.Forms.Containers.MioPanel pSublocais;
        private System.Windows.Forms.FlowLayoutPanel flow;
    }
}

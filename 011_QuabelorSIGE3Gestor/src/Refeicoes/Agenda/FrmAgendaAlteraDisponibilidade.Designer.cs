using QuabeLor.Forms.Common;
using QuabeLor.Forms.Containers;
using QuabeLor.Forms.NewForms.CommonControls;

namespace QuabeLor.SIGE3.Gestor.Refeicoes.Agenda
{
    partial class FrmAgendaAlteraDisponibilidade
    {
        private MioGroupBox mioGroupBox1;
        private MioBotao mioBotao2;
        private MioBotao mioBotao1;
        private CGroupBox cGroupBox1;
        private CRadioButton rbIndisponivel;
        private CRadioButton rbDisponivel;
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
            this.mioGroupBox1 = new MioGroupBox();
            this.mioBotao2 = new MioBotao();
            this.mioBotao1 = new MioBotao();
            this.cGroupBox1 = new CGroupBox(this.components);
            this.rbIndisponivel = new CRadioButton(this.components);
            this.rbDisponivel = new CRadioButton(this.components);
            this.mioGroupBox1.SuspendLayout();
            this.cGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mioGroupBox1
            // 
            this.mioGroupBox1.Controls.Add(this.mioBotao2);
            this.mioGroupBox1.Controls.Add(this.mioBotao1);
            this.mioGroupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mioGroupBox1.DoNotTranslate = false;
            this.mioGroupBox1.Location = new System.Drawing.Point(0, 66);
            this.mioGroupBox1.Name = "mioGroupBox1";
            this.mioGroupBox1.Size = new System.Drawing.Size(326, 50);
            this.mioGroupBox1.TabIndex = 0;
            this.mioGroupBox1.TabStop = false;
            // 
            // mioBotao2
            // 
            this.mioBotao2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mioBotao2.CheckPermission = false;
            this.mioBotao2.CommandID = ((long)(0));
            this.mioBotao2.CommandKey = "";
            this.mioBotao2.DefaultButton = false;
            this.mioBotao2.Enabled2 = true;
            this.mioBotao2.Formato = MioBotao.Formatos.Imagem_Texto;
            this.mioBotao2.Hash = "Ok";
            this.mioBotao2.Icone = null;
            this.mioBotao2.IconKey = null;
            this.mioBotao2.Image = null;
            this.mioBotao2.IsTranslated = false;
            this.mioBotao2.Location = new System.Drawing.Point(150, 14);
            this.mioBotao2.Name = "mioBotao2";
            this.mioBotao2.ShortcutText = "";
            this.mioBotao2.ShowShortcut = false;
            this.mioBotao2.Size = new System.Drawing.Size(82, 28);
            this.mioBotao2.TabIndex = 1;
            this.mioBotao2.Text = "Ok";
            this.mioBotao2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.mioBotao2.Tipo = MioBotao.Tipos.Aplicar;
            this.mioBotao2.UseVisualStyleBackColor = true;
            this.mioBotao2.Click += new System.EventHandler(this.mioBotao2_Click);
            // 
            // mioBotao1
            // 
            this.mioBotao1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mioBotao1.CheckPermission = false;
            this.mioBotao1.CommandID = ((long)(0));
            this.mioBotao1.CommandKey = "";
            this.mioBotao1.DefaultButton = false;
            this.mioBotao1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mioBotao1.Enabled2 = true;
            this.mioBotao1.Formato = MioBotao.Formatos.Imagem_Texto;
            this.mioBotao1.Hash = "Cancel";
            this.mioBotao1.Icone = null;
            this.mioBotao1.IconKey = null;
            this.mioBotao1.Image = null;
            this.mioBotao1.IsTranslated = false;
            this.mioBotao1.Location = new System.Drawing.Point(238, 14);
            this.mioBotao1.Name = "mioBotao1";
            this.mioBotao1.ShortcutText = "";
            this.mioBotao1.ShowShortcut = false;
            this.mioBotao1.Size = new System.Drawing.Size(82, 28);
            this.mioBotao1.TabIndex = 0;
            this.mioBotao1.Text = "Cancelar";
            this.mioBotao1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.mioBotao1.Tipo = MioBotao.Tipos.Fechar;
            this.mioBotao1.UseVisualStyleBackColor = true;
            // 
            // cGroupBox1
            // 
            this.cGroupBox1.Controls.Add(this.rbIndisponivel);
            this.cGroupBox1.Controls.Add(this.rbDisponivel);
            this.cGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.cGroupBox1.Name = "cGroupBox1";
            this.cGroupBox1.Size = new System.Drawing.Size(326, 66);
            this.cGroupBox1.TabIndex = 1;
            this.cGroupBox1.TabStop = false;
            this.cGroupBox1.Text = "Alterar disponibilidade de marcação";
            // 
            // rbIndisponivel
            // 
            this.rbIndisponivel.AutoSize = true;
            this.rbIndisponivel.Location = new System.Drawing.Point(184, 30);
            this.rbIndisponivel.Name = "rbIndisponivel";
            this.rbIndisponivel.Size = new System.Drawing.Size(83, 17);
            this.rbIndisponivel.TabIndex = 1;
            this.rbIndisponivel.Text = "Indisponível";
            this.rbIndisponivel.UseVisualStyleBackColor = true;
            // 
            // rbDisponivel
            // 
            this.rbDisponivel.AutoSize = true;
            this.rbDisponivel.Checked = true;
            this.rbDisponivel.Location = new System.Drawing.Point(60, 30);
            this.rbDisponivel.Name = "rbDisponivel";
            this.rbDisponivel.Size = new System.Drawing.Size(76, 17);
            this.rbDisponivel.TabIndex = 0;
            this.rbDisponivel.TabStop = true;
            this.rbDisponivel.Text = "Disponível";
            this.rbDisponivel.UseVisualStyleBackColor = true;
            // 
            // FrmAgendaAlteraDisponibilidade
            // 
            this.AcceptButton = this.mioBotao2;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.mioBotao1;
            this.ClientSize = new System.Drawing.Size(326, 116);
            this.Controls.Add(this.cGroupBox1);
            this.Controls.Add(this.mioGroupBox1);
            this.DoubleBuffered = true;
            this.Name = "FrmAgendaAlteraDisponibilidade";
            this.Text = "Marcação - Alterar disponibilidade";
            this.mioGroupBox1.ResumeLayout(false);
            this.cGroupBox1.ResumeLayout(false);
            this.cGroupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Business.Entidades;

namespace QuabeLor.SIGE3.Gestor.Config.Entidades
{
    partial class ivCicloEstablecimento
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lEstablecimento = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cEstablecimento = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.tCAE = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.lCAE = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.lCiclo = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cCiclo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lCiclo);
            this.panel1.Controls.Add(this.cCiclo);
            this.panel1.Controls.Add(this.lEstablecimento);
            this.panel1.Controls.Add(this.cEstablecimento);
            this.panel1.Controls.Add(this.tCAE);
            this.panel1.Controls.Add(this.lCAE);
            this.panel1.Size = new System.Drawing.Size(315, 138);
            // 
            // lEstablecimento
            // 
            this.lEstablecimento.AutoSize = true;
            this.lEstablecimento.Location = new System.Drawing.Point(21, 26);
            this.lEstablecimento.Name = "lEstablecimento";
            this.lEstablecimento.Size = new System.Drawing.Size(85, 13);
            this.lEstablecimento.TabIndex = 13;
            this.lEstablecimento.Text = "Estabelecimento";
            // 
            // cEstablecimento
            // 
            this.cEstablecimento.AutoSort = true;
            this.cEstablecimento.CanHaveNull = false;
            this.cEstablecimento.ConstrutorVazio = false;
            this.cEstablecimento.DisableSearch = false;
            this.cEstablecimento.FormattingEnabled = true;
            this.cEstablecimento.InListRefresh = false;
            this.cEstablecimento.Location = new System.Drawing.Point(132, 23);
            this.cEstablecimento.Name = "cEstablecimento";
            this.cEstablecimento.NullName = null;
            this.cEstablecimento.Size = new System.Drawing.Size(163, 21);
            this.cEstablecimento.TabIndex = 12;
            // 
            // tCAE
            // 
            this.tCAE.Location = new System.Drawing.Point(132, 101);
            this.tCAE.Name = "tCAE";
            this.tCAE.OnlyNumbers = false;
            this.tCAE.Size = new System.Drawing.Size(163, 20);
            this.tCAE.TabIndex = 11;
            // 
            // lCAE
            // 
            this.lCAE.AutoSize = true;
            this.lCAE.Location = new System.Drawing.Point(21, 104);
            this.lCAE.Name = "lCAE";
            this.lCAE.Size = new System.Drawing.Size(28, 13);
            this.lCAE.TabIndex = 10;
            this.lCAE.Text = "CAE";
            // 
            // lCiclo
            // 
            this.lCiclo.AutoSize = true;
            this.lCiclo.Location = new System.Drawing.Point(21, 65);
            this.lCiclo.Name = "lCiclo";
            this.lCiclo.Size = new System.Drawing.Size(30, 13);
            this.lCiclo.TabIndex = 15;
            this.lCiclo.Text = "Ciclo";
            // 
            // cCiclo
            // 
            this.cCiclo.AutoSort = true;
            this.cCiclo.CanHaveNull = false;
            this.cCiclo.ConstrutorVazio = false;
            this.cCiclo.DisableSearch = false;
            this.cCiclo.FormattingEnabled = true;
            this.cCiclo.InListRefresh = false;
            this.cCiclo.Location = new System.Drawing.Point(132, 62);
            this.cCiclo.Name = "cCiclo";
            this.cCiclo.NullName = null;
            this.cCiclo.Size = new System.Drawing.Size(163, 21);
            this.cCiclo.TabIndex = 14;
            // 
            // ivCicloEstablecimento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivCicloEstablecimento";
            this.Size = new System.Drawing.Size(325, 228);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private QuabeLor.Forms.NewForms.CommonControls.CLabel lCiclo;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cCiclo;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lEstablecimento;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cEstablecimento;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tCAE;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lCAE;
    }
}

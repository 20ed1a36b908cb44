using QuabeLor.Forms.Common;
using QuabeLor.Forms.Containers;

namespace QuabeLor.SIGE3.Reports.RelatorioBase.SubRelatorios.Campos
{
    partial class frmSubCampo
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSubCampo));
            this.ucSubCampo1 = new QuabeLor.SIGE3.Reports.RelatorioBase.SubRelatorios.Campos.ucSubCampo();
            this.botCancel = new MioBotao();
            this.botOk = new MioBotao();
            this.mioGroupBox1 = new MioGroupBox();
            this.mioGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucSubCampo1
            // 
            this.ucSubCampo1.Location = new System.Drawing.Point(1, 2);
            this.ucSubCampo1.Name = "ucSubCampo1";
            this.ucSubCampo1.SubRelatorio = null;
            this.ucSubCampo1.Size = new System.Drawing.Size(453, 392);
            this.ucSubCampo1.TabIndex = 0;
            this.ucSubCampo1.UpdateType = QuabeLor.Forms.RecordBase.UpdateTypes.none;
            // 
            // botCancel
            // 
            this.botCancel.CommandKey = "";
            this.botCancel.DefaultButton = false;
            this.botCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.botCancel.Enabled2 = true;
            this.botCancel.Formato = MioBotao.Formatos.Actions;
            this.botCancel.Icone = ((System.Drawing.Icon)(resources.GetObject("botCancel.Icone")));
            this.botCancel.IconKey = null;
            this.botCancel.Image = ((System.Drawing.Image)(resources.GetObject("botCancel.Image")));
            this.botCancel.IsTranslated = false;
            this.botCancel.Location = new System.Drawing.Point(345, 12);
            this.botCancel.Name = "botCancel";
            this.botCancel.ShortcutText = "";
            this.botCancel.ShowShortcut = false;
            this.botCancel.Size = new System.Drawing.Size(75, 28);
            this.botCancel.TabIndex = 1;
            this.botCancel.Text = "Cancelar";
            this.botCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.botCancel.Tipo = MioBotao.Tipos.botao;
            this.botCancel.UseVisualStyleBackColor = true;
            // 
            // botOk
            // 
            this.botOk.CommandKey = "";
            this.botOk.DefaultButton = true;
            this.botOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.botOk.Enabled2 = true;
            this.botOk.Formato = MioBotao.Formatos.Actions;
            this.botOk.Icone = ((System.Drawing.Icon)(resources.GetObject("botOk.Icone")));
            this.botOk.IconKey = null;
            this.botOk.Image = ((System.Drawing.Image)(resources.GetObject("botOk.Image")));
            this.botOk.IsTranslated = false;
            this.botOk.Location = new System.Drawing.Point(264, 11);
            this.botOk.Name = "botOk";
            this.botOk.ShortcutText = "";
            this.botOk.ShowShortcut = false;
            this.botOk.Size = new System.Drawing.Size(75, 28);
            this.botOk.TabIndex = 0;
            this.botOk.Text = "Ok";
            this.botOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.botOk.Tipo = MioBotao.Tipos.botaoOk;
            this.botOk.UseVisualStyleBackColor = true;
            // 
            // mioGroupBox1
            // 
            this.mioGroupBox1.Controls.Add(this.botOk);
            this.mioGroupBox1.Controls.Add(this.botCancel);
            this.mioGroupBox1.DoNotTranslate = false;
            this.mioGroupBox1.Location = new System.Drawing.Point(12, 400);
            this.mioGroupBox1.Name = "mioGroupBox1";
            this.mioGroupBox1.Size = new System.Drawing.Size(442, 46);
            this.mioGroupBox1.TabIndex = 1;
            this.mioGroupBox1.TabStop = false;
            // 
            // frmSubCampo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(463, 458);
            this.Controls.Add(this.mioGroupBox1);
            this.Controls.Add(this.ucSubCampo1);
            this.Name = "frmSubCampo";
            this.Text = "Campo";
            this.mioGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ucSubCampo ucSubCampo1;
        private MioBotao botCancel;
        private MioBotao botOk;
        private MioGroupBox mioGroupBox1;
    }
}

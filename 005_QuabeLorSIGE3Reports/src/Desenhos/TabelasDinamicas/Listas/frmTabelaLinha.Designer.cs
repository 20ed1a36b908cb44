using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Business;
using QuabeLor.Business.Relatorios;
using QuabeLor.Business.Relatorios.Campos;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms;
using QuabeLor.Strings;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.Containers;

namespace QuabeLor.SIGE3.Reports.Desenhos.TabelasDinamicas.Listas {
    partial class frmTabelaLinha {

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTabelaLinha));
            this.ucTabelaCampo1 = new QuabeLor.SIGE3.Reports.Desenhos.TabelasDinamicas.Listas.ucTabelaLinha();
            this.botCancel = new MioBotao();
            this.botOk = new MioBotao();
            this.mioGroupBox1 = new MioGroupBox();
            this.mioGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucTabelaCampo1
            // 
            this.ucTabelaCampo1.Campo = null;
            this.ucTabelaCampo1.FonteCampo = null;
            this.ucTabelaCampo1.FonteLinha = null;
            this.ucTabelaCampo1.Location = new System.Drawing.Point(1, 2);
            this.ucTabelaCampo1.Name = "ucTabelaCampo1";
            this.ucTabelaCampo1.Size = new System.Drawing.Size(339, 443);
            this.ucTabelaCampo1.TabIndex = 0;
            this.ucTabelaCampo1.UpdateType = RecordBase.UpdateTypes.Normal;
            // 
            // botCancel
            // 
            this.botCancel.CommandKey = "";
            this.botCancel.DefaultButton = false;
            this.botCancel.DialogResult = DialogResult.Cancel;
            this.botCancel.Enabled2 = true;
            this.botCancel.Formato = MioBotao.Formatos.Normal;
            this.botCancel.Icone = ((System.Drawing.Icon) (resources.GetObject("botCancel.Icone")));
            this.botCancel.IconKey = null;
            this.botCancel.Image = ((System.Drawing.Image) (resources.GetObject("botCancel.Image")));
            this.botCancel.IsTranslated = false;
            this.botCancel.Location = new System.Drawing.Point(233, 12);
            this.botCancel.Name = "botCancel";
            this.botCancel.ShortcutText = "";
            this.botCancel.ShowShortcut = false;
            this.botCancel.Size = new System.Drawing.Size(75, 28);
            this.botCancel.TabIndex = 1;
            this.botCancel.Text = "Cancelar";
            this.botCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.botCancel.Tipo = MioBotao.Tipos.Cancelar;
            this.botCancel.UseVisualStyleBackColor = true;
            // 
            // botOk
            // 
            this.botOk.CommandKey = "";
            this.botOk.DefaultButton = true;
            this.botOk.DialogResult = DialogResult.OK;
            this.botOk.Enabled2 = true;
            this.botOk.Formato = MioBotao.Formatos.Normal;
            this.botOk.Icone = ((System.Drawing.Icon) (resources.GetObject("botOk.Icone")));
            this.botOk.IconKey = null;
            this.botOk.Image = ((System.Drawing.Image) (resources.GetObject("botOk.Image")));
            this.botOk.IsTranslated = false;
            this.botOk.Location = new System.Drawing.Point(152, 11);
            this.botOk.Name = "botOk";
            this.botOk.ShortcutText = "";
            this.botOk.ShowShortcut = false;
            this.botOk.Size = new System.Drawing.Size(75, 28);
            this.botOk.TabIndex = 0;
            this.botOk.Text = "Ok";
            this.botOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.botOk.Tipo = MioBotao.Tipos.Positivo;
            this.botOk.UseVisualStyleBackColor = true;
            // 
            // mioGroupBox1
            // 
            this.mioGroupBox1.Controls.Add(this.botOk);
            this.mioGroupBox1.Controls.Add(this.botCancel);
            this.mioGroupBox1.DoNotTranslate = false;
            this.mioGroupBox1.Location = new System.Drawing.Point(12, 440);
            this.mioGroupBox1.Name = "mioGroupBox1";
            this.mioGroupBox1.Size = new System.Drawing.Size(321, 46);
            this.mioGroupBox1.TabIndex = 1;
            this.mioGroupBox1.TabStop = false;
            // 
            // frmTabelaLinha
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(343, 491);
            this.Controls.Add(this.mioGroupBox1);
            this.Controls.Add(this.ucTabelaCampo1);
            this.Name = "frmTabelaLinha";
            this.Text = "Lista";
            this.mioGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private ucTabelaLinha ucTabelaCampo1;
        private QuabeLor.Forms.Common.MioBotao botCancel;
        private QuabeLor.Forms.Common.MioBotao botOk;
        private QuabeLor.Forms.Containers.MioGroupBox mioGroupBox1;
    }
}

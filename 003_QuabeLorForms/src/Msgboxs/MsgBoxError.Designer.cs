using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.Resources;
using QuabeLor.Forms.Containers;
using QuabeLor.Strings;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.FormBases;

namespace QuabeLor.Forms.Msgboxs 
{
    public partial class MsgBoxError
    {
        private System.ComponentModel.IContainer components = null;

        private MioListBox lbDetails;
        private MioBotao mioBotao1;
        private MioPictureBox pbType;
        
        
        #region Windows Form Designer generated code


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lbDetails = new MioListBox();
            this.mioBotao1 = new MioBotao();
            this.pbType = new MioPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbType)).BeginInit();
            this.SuspendLayout();
            // 
            // lbDetails
            // 
            this.lbDetails.FormattingEnabled = true;
            this.lbDetails.Location = new System.Drawing.Point(71, 5);
            this.lbDetails.Name = "lbDetails";
            this.lbDetails.PreviousSearchItemIndex = 0;
            this.lbDetails.PreviousSearchItemSelected = false;
            this.lbDetails.Size = new System.Drawing.Size(308, 160);
            this.lbDetails.TabIndex = 1;
            // 
            // mioBotao1
            // 
            this.mioBotao1.CommandKey = "";
            this.mioBotao1.DefaultButton = false;
            this.mioBotao1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.mioBotao1.Enabled2 = true;
            this.mioBotao1.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Standard;
            this.mioBotao1.Icone = null;
            this.mioBotao1.IconKey = null;
            this.mioBotao1.Image = null;
            this.mioBotao1.IsTranslated = false;
            this.mioBotao1.Location = new System.Drawing.Point(304, 171);
            this.mioBotao1.Name = "mioBotao1";
            this.mioBotao1.ShortcutText = "";
            this.mioBotao1.ShowShortcut = false;
            this.mioBotao1.Size = new System.Drawing.Size(75, 28);
            this.mioBotao1.TabIndex = 0;
            this.mioBotao1.Text = "";
            this.mioBotao1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.mioBotao1.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Ok;
            this.mioBotao1.UseVisualStyleBackColor = false;
            // 
            // pbType
            // 
            this.pbType.Location = new System.Drawing.Point(9, 12);
            this.pbType.Name = "pbType";
            this.pbType.Size = new System.Drawing.Size(48, 48);
            this.pbType.TabIndex = 3;
            this.pbType.TabStop = false;
            // 
            // MsgBoxError
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(384, 202);
            this.Controls.Add(this.mioBotao1);
            this.Controls.Add(this.pbType);
            this.Controls.Add(this.lbDetails);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "MsgBoxError";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.pbType)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        
    }
}

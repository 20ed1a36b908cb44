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
    public partial class FormMBTime
    {
        private System.ComponentModel.IContainer components = null;
		private Panel panel1;

        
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
        	this.panel1 = new System.Windows.Forms.Panel();
        	this.pBar = new System.Windows.Forms.ProgressBar();
        	this.lMsg = new System.Windows.Forms.Label();
        	this.lTitle = new System.Windows.Forms.Label();
        	this.panel1.SuspendLayout();
        	this.SuspendLayout();
        	// 
        	// panel1
        	// 
        	this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	this.panel1.Controls.Add(this.pBar);
        	this.panel1.Controls.Add(this.lMsg);
        	this.panel1.Controls.Add(this.lTitle);
        	this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
        	this.panel1.Location = new System.Drawing.Point(0, 0);
        	this.panel1.Name = "panel1";
        	this.panel1.Size = new System.Drawing.Size(389, 93);
        	this.panel1.TabIndex = 0;
        	// 
        	// pBar
        	// 
        	this.pBar.Location = new System.Drawing.Point(13, 55);
        	this.pBar.Name = "pBar";
        	this.pBar.Size = new System.Drawing.Size(362, 23);
        	this.pBar.TabIndex = 2;
        	// 
        	// lMsg
        	// 
        	this.lMsg.BackColor = System.Drawing.SystemColors.Control;
        	this.lMsg.Location = new System.Drawing.Point(10, 34);
        	this.lMsg.Name = "lMsg";
        	this.lMsg.Size = new System.Drawing.Size(365, 18);
        	this.lMsg.TabIndex = 1;
        	this.lMsg.Text = "label2";
        	// 
        	// lTitle
        	// 
        	this.lTitle.BackColor = System.Drawing.Color.Navy;
        	this.lTitle.Dock = System.Windows.Forms.DockStyle.Top;
        	this.lTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	this.lTitle.ForeColor = System.Drawing.Color.White;
        	this.lTitle.Location = new System.Drawing.Point(0, 0);
        	this.lTitle.Name = "lTitle";
        	this.lTitle.Size = new System.Drawing.Size(385, 23);
        	this.lTitle.TabIndex = 0;
        	this.lTitle.Text = "label1";
        	this.lTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        	// 
        	// FormMBTime
        	// 
        	this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        	this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        	this.ClientSize = new System.Drawing.Size(389, 93);
        	this.Controls.Add(this.panel1);
        	this.Cursor = System.Windows.Forms.Cursors.Default;
        	this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        	this.MaximizeBox = false;
        	this.MinimizeBox = false;
        	this.Name = "FormMBTime";
        	this.ShowIcon = false;
        	this.ShowInTaskbar = false;
        	this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        	this.Text = "MsgboxInfo";
        	this.TopMost = true;
        	this.panel1.ResumeLayout(false);
        	this.ResumeLayout(false);
        }

        #endregion

		private System.Windows.Forms.Label lTitle;
		private System.Windows.Forms.Label lMsg;
		private System.Windows.Forms.ProgressBar pBar;
        
    }
}

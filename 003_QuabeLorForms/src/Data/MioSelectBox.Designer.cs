using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.Resources;
using QuabeLor.Forms.Containers;
using QuabeLor.Strings;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.FormBases;

namespace QuabeLor.Forms.Data 
{
    public partial class MioSelectBox
    {
        private System.ComponentModel.IContainer components = null;

        private MioCheckedListBox clb;
		private MioPanel mioPanel1;
		private MioBotao cmdDeSelect;
		private MioBotao cmdInverter;
		private MioBotao cmdSelectAll;
        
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
        	this.clb = new MioCheckedListBox();
        	this.mioPanel1 = new MioPanel();
        	this.cmdDeSelect = new MioBotao();
        	this.cmdInverter = new MioBotao();
        	this.cmdSelectAll = new MioBotao();
        	this.mioPanel1.SuspendLayout();
        	this.SuspendLayout();
        	// 
        	// clb
        	// 
        	this.clb.Dock = System.Windows.Forms.DockStyle.Fill;
        	this.clb.FormattingEnabled = true;
        	this.clb.Location = new System.Drawing.Point(0, 0);
        	this.clb.Name = "clb";
        	this.clb.Size = new System.Drawing.Size(196, 469);
        	this.clb.TabIndex = 0;
        	// 
        	// mioPanel1
        	// 
        	this.mioPanel1.Controls.Add(this.cmdDeSelect);
        	this.mioPanel1.Controls.Add(this.cmdInverter);
        	this.mioPanel1.Controls.Add(this.cmdSelectAll);
        	this.mioPanel1.Dock = System.Windows.Forms.DockStyle.Right;
        	this.mioPanel1.Location = new System.Drawing.Point(196, 0);
        	this.mioPanel1.Name = "mioPanel1";
        	this.mioPanel1.Size = new System.Drawing.Size(162, 477);
        	this.mioPanel1.TabIndex = 1;
        	// 
        	// cmdDeSelect
        	// 
        	this.cmdDeSelect.CommandKey = "";
        	this.cmdDeSelect.DefaultButton = false;
        	this.cmdDeSelect.Enabled2 = true;
        	this.cmdDeSelect.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Standard;
        	this.cmdDeSelect.Icone = null;
        	this.cmdDeSelect.IconKey = null;
        	this.cmdDeSelect.Image = null;
        	this.cmdDeSelect.IsTranslated = false;
        	this.cmdDeSelect.Location = new System.Drawing.Point(6, 32);
        	this.cmdDeSelect.Name = "cmdDeSelect";
        	this.cmdDeSelect.ShortcutText = "";
        	this.cmdDeSelect.ShowShortcut = false;
        	this.cmdDeSelect.Size = new System.Drawing.Size(150, 23);
        	this.cmdDeSelect.TabIndex = 11;
        	this.cmdDeSelect.Text = "Deselecionar Tudo";
        	this.cmdDeSelect.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        	this.cmdDeSelect.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.none;
        	this.cmdDeSelect.UseVisualStyleBackColor = true;
        	this.cmdDeSelect.Click += new System.EventHandler(this.cmdDeSelect_Click);
        	// 
        	// cmdInverter
        	// 
        	this.cmdInverter.CommandKey = "";
        	this.cmdInverter.DefaultButton = false;
        	this.cmdInverter.Enabled2 = true;
        	this.cmdInverter.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Standard;
        	this.cmdInverter.Icone = null;
        	this.cmdInverter.IconKey = null;
        	this.cmdInverter.Image = null;
        	this.cmdInverter.IsTranslated = false;
        	this.cmdInverter.Location = new System.Drawing.Point(6, 61);
        	this.cmdInverter.Name = "cmdInverter";
        	this.cmdInverter.ShortcutText = "";
        	this.cmdInverter.ShowShortcut = false;
        	this.cmdInverter.Size = new System.Drawing.Size(150, 24);
        	this.cmdInverter.TabIndex = 10;
        	this.cmdInverter.Text = "Inverter Selecção";
        	this.cmdInverter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        	this.cmdInverter.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.none;
        	this.cmdInverter.UseVisualStyleBackColor = true;
        	this.cmdInverter.Click += new System.EventHandler(this.cmdInverter_Click);
        	// 
        	// cmdSelectAll
        	// 
        	this.cmdSelectAll.CommandKey = "";
        	this.cmdSelectAll.DefaultButton = false;
        	this.cmdSelectAll.Enabled2 = true;
        	this.cmdSelectAll.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Standard;
        	this.cmdSelectAll.Icone = null;
        	this.cmdSelectAll.IconKey = null;
        	this.cmdSelectAll.Image = null;
        	this.cmdSelectAll.IsTranslated = false;
        	this.cmdSelectAll.Location = new System.Drawing.Point(6, 3);
        	this.cmdSelectAll.Name = "cmdSelectAll";
        	this.cmdSelectAll.ShortcutText = "";
        	this.cmdSelectAll.ShowShortcut = false;
        	this.cmdSelectAll.Size = new System.Drawing.Size(150, 23);
        	this.cmdSelectAll.TabIndex = 9;
        	this.cmdSelectAll.Text = "Seleccionar Tudo";
        	this.cmdSelectAll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        	this.cmdSelectAll.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.none;
        	this.cmdSelectAll.UseVisualStyleBackColor = true;
        	this.cmdSelectAll.Click += new System.EventHandler(this.cmdSelectAll_Click);
        	// 
        	// MioSelectBox
        	// 
        	this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        	this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        	this.Controls.Add(this.clb);
        	this.Controls.Add(this.mioPanel1);
        	this.Name = "MioSelectBox";
        	this.Size = new System.Drawing.Size(358, 477);
        	this.mioPanel1.ResumeLayout(false);
        	this.ResumeLayout(false);
        }

        #endregion

    }
}

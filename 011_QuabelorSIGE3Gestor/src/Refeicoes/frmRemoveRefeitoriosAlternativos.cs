/*
 * A fixed-size dialog whose only content is an lvRefeitorios list docked to fill the whole client
 * area, all of it set up in InitializeComponent.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Business;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.SIGE3.Gestor.Config.Refeitorios;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Refeicoes
{
    public class frmRemoveRefeitoriosAlternativos : FormBase
    {
        /// <summary>
        /// The single hosted list, created with search and buttons shown, toolbar hidden, and new,
        /// edit, delete and close all enabled.
        /// </summary>
        private QuabeLor.SIGE3.Gestor.Config.Refeitorios.lvRefeitorios lvRefeitorios1;
        private System.ComponentModel.IContainer components = null;

        public frmRemoveRefeitoriosAlternativos()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on an explicit Dispose, never from a
            // finalizer.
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
            this.components = new System.ComponentModel.Container();
            this.lvRefeitorios1 = new QuabeLor.SIGE3.Gestor.Config.Refeitorios.lvRefeitorios();
            this.SuspendLayout();
            // 
            // lvRefeitorios1
            // 
            this.lvRefeitorios1.AutoLoadRelatoriosContexto = false;
            this.lvRefeitorios1.CanClose = true;
            this.lvRefeitorios1.CanDelete = true;
            this.lvRefeitorios1.CanEdit = true;
            this.lvRefeitorios1.CanNew = true;
            this.lvRefeitorios1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvRefeitorios1.HideApagar = false;
            this.lvRefeitorios1.HideEdit = false;
            this.lvRefeitorios1.HideFechar = false;
            this.lvRefeitorios1.HideNew = false;
            this.lvRefeitorios1.Icon = null;
            this.lvRefeitorios1.Location = new System.Drawing.Point(0, 0);
            this.lvRefeitorios1.Name = "lvRefeitorios1";
            this.lvRefeitorios1.NodeObject = null;
            this.lvRefeitorios1.Padding = new System.Windows.Forms.Padding(5);
            this.lvRefeitorios1.ParentObject = null;
            this.lvRefeitorios1.ShowButtons = true;
            this.lvRefeitorios1.ShowSearsh = true;
            this.lvRefeitorios1.Size = new System.Drawing.Size(531, 404);
            this.lvRefeitorios1.TabIndex = 0;
            this.lvRefeitorios1.Title = "Refeitórios";
            this.lvRefeitorios1.ToolStripVisible = false;
            // 
            // frmRemoveRefeitoriosAlternativos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(531, 404);
            this.Controls.Add(this.lvRefeitorios1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmRemoveRefeitoriosAlternativos";
            this.Text = "frmRefeitoriosAlternativos";
            this.ResumeLayout(false);

        }

        #endregion
    }
}

/*
 * Shows a user access record's observations in a small fixed-size window. The constructor copies
 * UtiAcesso.Obs into a multiline text box and disables it, so the text can only be read. The
 * single button closes the form.
 */
namespace QuabeLor.SIGE3.Gestor.Utilizadores.Acessos
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using QuabeLor;
    using QuabeLor.Business.Utilizadores;
    using QuabeLor.Forms;
    using QuabeLor.Forms.Common;
    using QuabeLor.Forms.NewForms.CommonControls;
    using QuabeLor.Resources.Properties;
    using QuabeLor.Strings;
    using System.Drawing;

    public class frmAcessoObservacoes : FormBase
    {
        private MioTextBox txtObs;
        private CButton btnClose;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// UtiAcesso must not be null, since its Obs is read at once. InitializeComponent has to
        /// run first because it creates txtObs and btnClose, which are null before that call.
        /// </summary>
        public frmAcessoObservacoes(UtilizadorAcesso UtiAcesso)
        {
            //
            // Required for Windows Form Designer support
            //
            this.InitializeComponent();

            this.Text = MioResources.Observacoes;
            // Disabling the box makes the observations read-only. Nothing in this form writes them
            // back to UtiAcesso.
            this.txtObs.Enabled = false;
            this.txtObs.Text = UtiAcesso.Obs;
            this.btnClose.Text = MioResources.Fechar;
            // The button's caption and icon come from the resources here, replacing the
            // placeholder "cButton1" and null icon set by the designer.
            this.btnClose.Icone = Resources.Ok;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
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
            this.txtObs = new MioTextBox();
            this.btnClose = new CButton(this.components);
            this.SuspendLayout();
            // 
            // txtObs
            // 
            this.txtObs.DataType = MioTextBox.DataTypes.Text;
            this.txtObs.DecimalPlaces = 2;
            this.txtObs.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtObs.HasSearchDelay = false;
            this.txtObs.HourFormat = "HH:MM";
            this.txtObs.Location = new System.Drawing.Point(12, 12);
            this.txtObs.Multiline = true;
            this.txtObs.Name = "txtObs";
            this.txtObs.Size = new System.Drawing.Size(343, 217);
            this.txtObs.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.AutoDisable = true;
            this.btnClose.Hash = null;
            this.btnClose.Icone = null;
            this.btnClose.iconeSize = 16;
            this.btnClose.Location = new System.Drawing.Point(280, 235);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "cButton1";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmAcessoObservacoes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(367, 270);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.txtObs);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAcessoObservacoes";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmAcessoObservacoes";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}

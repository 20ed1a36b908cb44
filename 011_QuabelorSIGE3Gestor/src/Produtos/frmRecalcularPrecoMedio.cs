/*
 * Shows a dialog that recalculates the average price of each product in a list from a chosen date
 * onwards. Run creates the form, hands it the list and shows it modally. Clicking OK walks the
 * list, asks the database properties provider to recalculate each product from the date in
 * dtpData, and moves the progress bar after each one. It then shows a completion message and
 * closes.
 */
namespace QuabeLor.SIGE3.Gestor.Produtos
{
    using System;
    using System.Windows.Forms;
    using QuabeLor.BusinessLayer;
    using QuabeLor.Business.Produtos;
    using QuabeLor.Forms;
    using QuabeLor.Forms.Common;
    using QuabeLor.Sige3.Business;
    using QuabeLor.Strings;
    using QuabeLor.Resources;
    using System.Drawing;

    public class frmRecalcularPrecoMedio : QuabeLor.Forms.NewForms.DialogOkCancel
    {
        /// <summary>
        /// Must be assigned before OK is clicked, because the click handler reads its Count; Run
        /// does this before showing the dialog.
        /// </summary>
        ProdutoList Produtos;
        private QuabeLor.Forms.NewForms.CommonControls.CDateTime dtpData;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel2;
        private System.Windows.Forms.ProgressBar Progresso;
        private System.ComponentModel.IContainer components = null;

        public frmRecalcularPrecoMedio()
        {            
            InitializeComponent();
            cLabel2.Text = MioResources.RecalculaPrecoMédioTodosMovimentosAPartirDataIndicada;
            this.btnOk.Click += new EventHandler(btnOk_Click);
        }

        void btnOk_Click(object sender, EventArgs e)
        {
            int Current = 0;
            Progresso.Maximum = Produtos.Count;
            Produtos.ForEach(p =>
            {
                Current++;
                Sige3AppBase.Database.PropertiesProvider.RecalculaPrecoMedioAuto(p.ID, dtpData.Value);               
                // Lets the form repaint and move the progress bar between database calls, since
                // the loop runs on the UI thread.
                Application.DoEvents();

                // Current is incremented before the call, so with 3 products the bar goes 1, 2, 3
                // and ends at Maximum.
                Progresso.Value = Current;

            });
            MsgBox.ShowInfo(MioResources.AlteracaoConcluida);
            this.Close();
        }

        public static bool Run(ProdutoList produtos)
        {
            var frm = new frmRecalcularPrecoMedio();
            frm.Produtos = produtos;
            frm.ShowDialog();
            // Returns true however the dialog was closed.
            return true;
        }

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
            this.dtpData = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.Progresso = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // dtpData
            // 
            this.dtpData.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.dtpData.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpData.Location = new System.Drawing.Point(130, 8);
            this.dtpData.Name = "dtpData";
            this.dtpData.NullToToday = true;
            this.dtpData.Size = new System.Drawing.Size(95, 20);
            this.dtpData.TabIndex = 0;
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(22, 10);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(30, 13);
            this.cLabel1.TabIndex = 1;
            this.cLabel1.Text = "Data";
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(25, 48);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(200, 30);
            this.cLabel2.AutoSize = false;
            this.cLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cLabel2.TabIndex = 1;
            this.cLabel2.Text = "";
            // 
            // Progresso
            // 
            this.Progresso.Location = new System.Drawing.Point(25, 30);
            this.Progresso.Name = "Progresso";
            this.Progresso.Size = new System.Drawing.Size(200, 17);
            this.Progresso.TabIndex = 6;
            // 
            // frmRecalcularPrecoMedio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(248, 133);
            this.Controls.Add(this.Progresso);
            this.Controls.Add(this.cLabel1);
            this.Controls.Add(this.cLabel2);
            this.Controls.Add(this.dtpData);
            this.Name = "frmRecalcularPrecoMedio";
            this.Text = "Recalcular preço médio";
            this.Controls.SetChildIndex(this.dtpData, 0);
            this.Controls.SetChildIndex(this.cLabel1, 0);
            this.Controls.SetChildIndex(this.cLabel2, 0);
            this.Controls.SetChildIndex(this.Progresso, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}

/*
 * Shows the CestoCompra records that SelectByrefUtilizadorComprouDatas returns for one user and
 * date range. They appear in a read-only lvCestoCompra below two date pickers. The list gets its
 * rows through GetList, which the constructor registers, and each date change refreshes it. So the
 * range in the pickers is always the range GetList queries.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QuabeLor.SIGE3.Gestor.Utilizadores
{
    public class frmListaCestoCompra : Forms.NewForms.Dialog
    {
        public frmListaCestoCompra()
        {
            InitializeComponent();

            // This must come after InitializeComponent, because that method creates
            // lvCestoCompra1.
            lvCestoCompra1.SetListMethod(GetList);
        }

        Business.Utilizadores.Utilizador Utilizador;

        public static void Run(Business.Utilizadores.Utilizador ut)
        {
            frmListaCestoCompra frm = new frmListaCestoCompra();
            // Utilizador is assigned before the start date is set. Changing dtpInicio raises its
            // ValueChanged handler, which refreshes the list through GetList, and GetList reads
            // Utilizador.ID.
            frm.Utilizador = ut;
            // The range opens at midnight one month before today.
            frm.dtpInicio.Value = DateTime.Now.Date.AddMonths(-1);
            frm.Refresh();
            frm.ShowDialog();
        }

        private IList GetList()
        {
            Business.CestoCompras.CestoCompraList lista = new Business.CestoCompras.CestoCompraList(Sige3.Business.Sige3AppBase.Database);
            // The start value is passed as it is; the end is taken to the last moment of its day.
            lista.SelectByrefUtilizadorComprouDatas(Utilizador.ID, dtpInicio.Value, dtpFim.Value.Date.AddDays(1).AddTicks(-1));

            return lista;
        }

        private void dtpInicio_ValueChanged(object sender, EventArgs e)
        {
            lvCestoCompra1.Refresh();
        }

        private void dtpFim_ValueChanged(object sender, EventArgs e)
        {
            lvCestoCompra1.Refresh();
        }

        #region Dispose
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
        #endregion

        #region Designer

        private Forms.NewForms.CommonControls.CGroupBox cGroupBox1;
        private Forms.NewForms.CommonControls.CLabel cLabel2;
        private Forms.NewForms.CommonControls.CLabel cLabel1;
        private Forms.NewForms.CommonControls.CDateTime dtpFim;
        private Forms.NewForms.CommonControls.CDateTime dtpInicio;
        /// <summary>
        /// The designer turns off new, edit and delete on this list and hides their buttons,
        /// leaving only the search box and the close button.
        /// </summary>
        private lvCestoCompra lvCestoCompra1;
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListaCestoCompra));
            cGroupBox1 = new Forms.NewForms.CommonControls.CGroupBox(components);
            dtpInicio = new Forms.NewForms.CommonControls.CDateTime(components);
            dtpFim = new Forms.NewForms.CommonControls.CDateTime(components);
            cLabel1 = new Forms.NewForms.CommonControls.CLabel(components);
            cLabel2 = new Forms.NewForms.CommonControls.CLabel(components);
            lvCestoCompra1 = new lvCestoCompra();
            cGroupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // cGroupBox1
            // 
            cGroupBox1.Controls.Add(cLabel2);
            cGroupBox1.Controls.Add(cLabel1);
            cGroupBox1.Controls.Add(dtpFim);
            cGroupBox1.Controls.Add(dtpInicio);
            cGroupBox1.Dock = DockStyle.Top;
            cGroupBox1.Location = new Point(0, 0);
            cGroupBox1.Name = "cGroupBox1";
            cGroupBox1.Size = new Size(425, 53);
            cGroupBox1.TabIndex = 0;
            cGroupBox1.TabStop = false;
            cGroupBox1.Text = "Datas";
            // 
            // dtpInicio
            // 
            dtpInicio.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            dtpInicio.Format = DateTimePickerFormat.Short;
            dtpInicio.Location = new Point(90, 19);
            dtpInicio.Name = "dtpInicio";
            dtpInicio.NullToToday = true;
            dtpInicio.Size = new Size(89, 20);
            dtpInicio.TabIndex = 0;
            dtpInicio.ValueChanged += new EventHandler(dtpInicio_ValueChanged);
            // 
            // dtpFim
            // 
            dtpFim.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            dtpFim.Format = DateTimePickerFormat.Short;
            dtpFim.Location = new Point(306, 19);
            dtpFim.Name = "dtpFim";
            dtpFim.NullToToday = true;
            dtpFim.Size = new Size(78, 20);
            dtpFim.TabIndex = 1;
            dtpFim.ValueChanged += new EventHandler(dtpFim_ValueChanged);
            // 
            // cLabel1
            // 
            cLabel1.AutoSize = true;
            cLabel1.Location = new Point(25, 26);
            cLabel1.Name = "cLabel1";
            cLabel1.Size = new Size(32, 13);
            cLabel1.TabIndex = 2;
            cLabel1.Text = "Inicio";
            // 
            // cLabel2
            // 
            cLabel2.AutoSize = true;
            cLabel2.Location = new Point(240, 26);
            cLabel2.Name = "cLabel2";
            cLabel2.Size = new Size(23, 13);
            cLabel2.TabIndex = 3;
            cLabel2.Text = "Fim";
            // 
            // lvCestoCompra1
            // 
            lvCestoCompra1.AutoLoadRelatoriosContexto = false;
            lvCestoCompra1.CanClose = true;
            lvCestoCompra1.CanDelete = false;
            lvCestoCompra1.CanEdit = false;
            lvCestoCompra1.CanNew = false;
            lvCestoCompra1.Dock = DockStyle.Fill;
            lvCestoCompra1.HideApagar = true;
            lvCestoCompra1.HideEdit = true;
            lvCestoCompra1.HideFechar = false;
            lvCestoCompra1.HideNew = true;
            lvCestoCompra1.Icon = null;
            lvCestoCompra1.Location = new Point(0, 53);
            lvCestoCompra1.Name = "lvCestoCompra1";
            lvCestoCompra1.Padding = new Padding(5);
            lvCestoCompra1.ParentObject = null;
            lvCestoCompra1.ShowButtons = true;
            lvCestoCompra1.ShowSearsh = true;
            lvCestoCompra1.Size = new Size(425, 379);
            lvCestoCompra1.TabIndex = 1;
            lvCestoCompra1.Title = null;
            // 
            // frmListaCestoCompra
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(425, 432);
            Controls.Add(lvCestoCompra1);
            Controls.Add(cGroupBox1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "frmListaCestoCompra";
            Text = "Cesto de compras";
            cGroupBox1.ResumeLayout(false);
            cGroupBox1.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
    }
}

/*
 * Shows one EscondeRelatorios record in an item viewer whose single input is a combo box for
 * choosing a report. The constructor builds the controls and then sets the title, icon, security
 * action and label text. DataBind loads a fresh RelatorioList from the shared
 * Sige3AppBase.Database through GetRelatorios and binds the combo to the record's "refRelatorio"
 * property.
 */
using System;
using QuabeLor.Business.Relatorios;
using System.Windows.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Forms.Common;
using QuabeLor.Strings;
using QuabeLor.Resources.Properties;
using QuabeLor.Sige3.Business;
using QuabeLor.Data.Sige3;
using QuabeLor.Security;
using SecurityNS;

namespace QuabeLor.SIGE3.Gestor.Config
{
    /// <summary>
    /// Item Viewer Rel Esconde Rel
    /// </summary>
    public class ivEscondeRelatorio : ItemViewer
    {
        /// <summary>
        /// Combo Relatorio
        /// </summary>
        private CComboBox cbRelatorio;
        /// <summary>
        /// Label Relatorio
        /// </summary>
        private CalteviaLabel calteviaLabel1;
        /// <summary>
        /// Components
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Default Constructor
        /// </summary>
        public ivEscondeRelatorio()
        {
            // InitializeComponent must run first because it creates calteviaLabel1; setting its
            // Text below before that call would throw a NullReferenceException.
            InitializeComponent();
            this.Title = CalteviaResources.EscondeRelatorio;
            this.Icon = QuabeLor.Resources.Properties.Resources.relatorio;
            // This is the same security action that lvEscondeRelatorios uses, so the list and its
            // item viewer use one access right.
            this.Action = Securities.Relatorios.RelatorioAssinaturas;

            // Replaces the literal text set in InitializeComponent with the resource string.
            calteviaLabel1.Text = CalteviaResources.Relatorio;
        }


        /// <summary>
        /// Item
        /// </summary>
        public EscondeRelatorios Item
        {
            // The `as` cast gives null when base.Item is null or is not an EscondeRelatorios.
            get { return base.Item as EscondeRelatorios; }
            set { base.Item = value; }
        }

        /// <summary>
        /// Bind
        /// </summary>
        protected override void DataBind()
        {
            base.DataBind();
            // The combo's choices come from a new query on every DataBind call, and the selected
            // value is read from and written to Item's "refRelatorio" property.
            cbRelatorio.Bind<RelatorioList>(Item, "refRelatorio",GetRelatorios());
        }

       /// <summary>
       /// Metodo GetRelatorios
       /// </summary>
       /// <returns></returns>
        private RelatorioList GetRelatorios()
        {
            RelatorioList lst = new RelatorioList(Sige3AppBase.Database);
            // Fills the list with SelectRowWithoutSub before it is returned to DataBind.
            lst.SelectRowWithoutSub();
            return lst;
        }
        
        #region Dispose
        /// <summary>
        /// Clean Up any Resource
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose and only if
            // InitializeComponent created it, while base.Dispose runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// Initialize Component
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.calteviaLabel1 = new CalteviaLabel();
            this.cbRelatorio = new CComboBox(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cbRelatorio);
            this.panel1.Controls.Add(this.calteviaLabel1);
            this.panel1.Size = new System.Drawing.Size(388, 59);
            // 
            // calteviaLabel1
            // 
            this.calteviaLabel1.AutoEllipsis = true;
            this.calteviaLabel1.AutoSize = true;
            this.calteviaLabel1.DoNotTranslate = false;
            this.calteviaLabel1.IsTranslated = false;
            this.calteviaLabel1.Location = new System.Drawing.Point(19, 22);
            this.calteviaLabel1.Name = "calteviaLabel1";
            this.calteviaLabel1.Size = new System.Drawing.Size(49, 13);
            this.calteviaLabel1.TabIndex = 0;
            this.calteviaLabel1.Text = "Relatório";
            // 
            // cbRelatorio
            // 
            this.cbRelatorio.CanHaveNull = false;
            this.cbRelatorio.FormattingEnabled = true;
            this.cbRelatorio.Location = new System.Drawing.Point(74, 19);
            this.cbRelatorio.Name = "cbRelatorio";
            this.cbRelatorio.NullName = null;
            this.cbRelatorio.Size = new System.Drawing.Size(309, 21);
            this.cbRelatorio.TabIndex = 1;
            // 
            // ivEscondeRelatorio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivEscondeRelatorio";
            this.Size = new System.Drawing.Size(398, 149);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

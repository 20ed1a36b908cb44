/*
 * Lists EscondeRelatorios records in a list viewer with a group-name column and a report-name
 * column, and opens each item in ivEscondeRelatorio. The static ShowAll is the entry point. It
 * calls the inherited generic ShowAll with this viewer type and EscondeRelatoriosList and returns
 * the resulting DialogResult.
 */
using System;
using QuabeLor.Business.Relatorios;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;
using QuabeLor.Resources.Properties;
using SecurityNS;

namespace QuabeLor.SIGE3.Gestor.Config
{
    /// <summary>
    /// Lv Esconde Relatorios
    /// </summary>
    public class lvEscondeRelatorios : ListViewer
    {
        /// <summary>
        /// Components
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Default Constructor
        /// </summary>
        public lvEscondeRelatorios()
        {
            InitializeComponent();
            // Registers ivEscondeRelatorio as the item viewer opened from this list.
            this.SetViewerType<ivEscondeRelatorio>();
            this.Icon = QuabeLor.Resources.Properties.Resources.relatorio;
            this.Action = Securities.Relatorios.RelatorioAssinaturas;
            this.Title = CalteviaResources.EsconderRelatorios;
        }

        /// <summary>
        /// Metodo Bind
        /// </summary>
        protected override void DataBind()
        {
            base.DataBind();
            // The columns read the NomeGrupo and NomeRelatorio properties of each item, and their
            // widths of 35 and 65 add up to 100.
            this.AddColumn("NomeGrupo",CalteviaResources.Grupo,35);
            this.AddColumn("NomeRelatorio", CalteviaResources.Relatorio, 65);
        }

        /// <summary>
        /// Metodo ShowAll
        /// </summary>
        /// <returns></returns>
        static public System.Windows.Forms.DialogResult ShowAll()
        {
            // Being static, this lets callers open the list without creating an instance first.
            return lvEscondeRelatorios.ShowAll<lvEscondeRelatorios, EscondeRelatoriosList>();
        }

        #region Dispose
        /// <summary>
        /// Clean Up any Resource
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true and the container exists, and
            // base.Dispose always runs afterwards.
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
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}

/*
 * Lists the document series to be ignored by accounting processing and opens each entry in
 * ivContabilidadeSerieParaIgnorar for editing. ShowAll loads the whole
 * ContabilidadeSerieParaIgnorarList, and lvContabilidadeProcessamento calls it from its series
 * command. Both this list and its item viewer need the ProcessContabConfig permission. The only
 * column shown is Nome.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;
using QuabeLor;

namespace QuabeLor.SIGE3.Gestor.Contabilidade
{
    using Business.ContabilidadeSerieParaIgnorars;
    using SecurityNS;

    public class lvContabilidadeSerieParaIgnorar : ListViewer
    {
        private System.ComponentModel.IContainer components = null;

        public lvContabilidadeSerieParaIgnorar()
        {
            this.InitializeComponent();
            // Registers ivContabilidadeSerieParaIgnorar as the viewer used to open and create
            // entries in this list.
            this.SetViewerType<ivContabilidadeSerieParaIgnorar>();
            this.Icon = QuabeLor.SIGE3.Gestor.Properties.Resources.nivel;
            this.Action = Securities.Financeiro.Processamentos.ProcessContabConfig;
            this.Title = MioResources.Series_para_ignorar;
        }
        protected override void DataBind()
        {
            base.DataBind();
            // A single column, so it is given a width of 100 where the other lists use 50 per
            // column.
            this.AddColumn("Nome", MioResources.Nome,100);
        }
        public static DialogResult ShowAll()
        {
            return ListViewer.ShowAll<lvContabilidadeSerieParaIgnorar, ContabilidadeSerieParaIgnorarList>();
        }

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }

        #endregion
    }
}

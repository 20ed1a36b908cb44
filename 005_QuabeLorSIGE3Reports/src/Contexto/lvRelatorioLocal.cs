/*
 * List screen of RelatorioLocal records, showing a single Local column and opening
 * ivRelatorioLocal to edit each entry.
 */
#region

using System.ComponentModel;
using System.Windows.Forms;

#endregion

namespace QuabeLor.SIGE3.Reports.Contexto
{
    #region

    using QuabeLor.Business.RelatorioLocals;
    using QuabeLor.Forms.NewForms;
    using QuabeLor.Resources.Properties;
    using QuabeLor.Strings;

    #endregion

    public class lvRelatorioLocal : ListViewer
    {
        private IContainer components = null;

        public lvRelatorioLocal()
        {
            InitializeComponent();
            Title = MioResources.Locais;
            Icon = Resources.relatorio;
            // Registers ivRelatorioLocal as the editor that this list opens for its items.
            SetViewerType<ivRelatorioLocal>();
        }

        /// <summary>
        /// Hides the base ShowAll with "new" and calls the generic version, typed to this viewer
        /// and RelatorioLocalList.
        /// </summary>
        public static new DialogResult ShowAll()
        {
            return ShowAll<lvRelatorioLocal, RelatorioLocalList>();
        }

        protected override void DataBind()
        {
            base.DataBind();
            // The column is added after base.DataBind, with a width of 100.
            AddColumn("Local", MioResources.Local, 100);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            AutoScaleMode = AutoScaleMode.Font;
        }
    }
}

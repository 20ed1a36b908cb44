/*
 * List screen of RelatorioContexto records that edits each entry with ivRelatoriosContexto. It
 * shows four columns, each projecting display text from an object the record references.
 */
#region

using System.ComponentModel;
using System.Windows.Forms;
using QuabeLor.Business.Relatorios;
using QuabeLor.Business.Relatorios.Filters;
using QuabeLor.Business.RelatorioContextos;
using QuabeLor.Business.RelatorioLocals;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;

#endregion

namespace QuabeLor.SIGE3.Reports.Contexto
{
    #region

    using QuabeLor.Resources.Properties;

    #endregion

    public class lvRelatoriosContexto : ListViewer
    {
        private IContainer components = null;

        public lvRelatoriosContexto()
        {
            InitializeComponent();
            Title = MioResources.Relatorios_no_contexto;
            Icon = Resources.relatorio;
            SetViewerType<ivRelatoriosContexto>();
        }

        /// <summary>
        /// Hides the base ShowAll and calls the generic version, typed to this viewer and
        /// RelatorioContextoList.
        /// </summary>
        public static new DialogResult ShowAll()
        {
            return ShowAll<lvRelatoriosContexto, RelatorioContextoList>();
        }

        protected override void DataBind()
        {
            base.DataBind();
            // The four columns map as follows: report to Nome, place to Local, filter group to
            // Nome, and filter to Titulo. Each column gets a width of 25.
            AddColumn<Relatorio>("Relatorio", MioResources.Relatorio, 25, (p) => p.Nome);
            AddColumn<RelatorioLocal>("Local", MioResources.Local, 25, (p) => p.Local);
            AddColumn<FiltroGrupo>("FiltroGrupo", MioResources.Filtro_grupo, 25, (p) => p.Nome);
            AddColumn<Filtro>("Filtro", MioResources.Filtro, 25, (p) => p.Titulo);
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

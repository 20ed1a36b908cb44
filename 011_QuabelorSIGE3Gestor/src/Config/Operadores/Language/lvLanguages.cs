/*
 * Shows the language list as a list viewer with the add, change and delete buttons hidden, so the
 * one command it adds, opening the regional settings dialog for a chosen Language, is the way to
 * act on an entry; ShowAll opens it over a LanguageList.
 */
using System;
using System.Windows.Forms;
using QuabeLor;
using QuabeLor.Business;
using QuabeLor.Business.MultiLanguage;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms.NewForms;
using QuabeLor.Resources.Properties;
using QuabeLor.SIGE3.Gestor.Config.Operadores.Language.Regional;
using QuabeLor.Strings;
using SecurityNS;
using QuabeLor.SIGE3.Gestor.Config.Operadores.Alertas;

namespace QuabeLor.SIGE3.Gestor.Config.Operadores.Language
{
    using Resources = QuabeLor.Resources.Properties.Resources;
    public partial class lvLanguages : ListViewer
    {
        public lvLanguages()
        {
            InitializeComponent();

            Title = MioResources.Idiomas;

            // The security action set here is the same one whose ActionName gates the regional
            // command.
            Action = Securities.Sistema.ConfiguracaoSistema.OpcoesRegIdioma;

            // Hiding these three buttons leaves the list read-only from this screen.
            btnAcrescentar.Visible = false;
            btnAlterar.Visible = false;
            btnApagar.Visible = false;

            AddDialogCommand<QuabeLor.Business.MultiLanguage.Language>(MioResources.Regional, Resources.RegionalSettings, ivRegional.Show, Securities.Sistema.ConfiguracaoSistema.OpcoesRegIdioma.ActionName);
        }

        protected override void DataBind()
        {
            base.DataBind();
            
            // The widths 70 and 30 give the name column the larger share of the grid.
            AddColumn("Nome", MioResources.Nome, 70);
            AddColumn("Sigla", MioResources.Sigla, 30);
        }

        public static DialogResult ShowAll()
        {
            return ShowAll<lvLanguages, LanguageList>();
        }
    }
}

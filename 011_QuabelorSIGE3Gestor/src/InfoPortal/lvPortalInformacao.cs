/*
 * Lists PortalInformacao records by title and opens ivPortalInformacao to edit them. ShowAll
 * builds a loader that selects either every record or only those whose location is 5, depending on
 * isUnicardAppNews. It passes the same flag to the list and to its item viewer, whose location
 * combo keeps or drops location 5 to match.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Business.PortalInformacao;
using QuabeLor.Forms.NewForms;
using System.Collections;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using QuabeLor.Types;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;

namespace QuabeLor.SIGE3.Gestor.InfoPortal
{
    public partial class lvPortalInformacao : ListViewer
    {
        private readonly bool _isUnicardAppNews;

        /// <summary>
        /// this() runs first, so the Title and viewer set here replace the ones set by the
        /// parameterless constructor.
        /// </summary>
        public lvPortalInformacao(bool isUnicardAppNews) : this()
        {
            _isUnicardAppNews = isUnicardAppNews;
            Title = QuabeLor.Strings.MioResources.NoticiasAppUnicard;
            // A ready-made viewer instance is used so the flag reaches ivPortalInformacao, which
            // SetViewerType alone cannot pass.
            ItemViewerInstance = new ivPortalInformacao(isUnicardAppNews);
        }

        public lvPortalInformacao()
        {
            _isUnicardAppNews = false;
            InitializeComponent();
            Title = QuabeLor.Strings.MioResources.InformacaoPortal;
            SetViewerType<ivPortalInformacao>();
            btnSelect.Text = QuabeLor.Strings.MioResources.Seleccionar;
            btnFechar.Text = QuabeLor.Strings.MioResources.Fechar;
            btnAlterar.Text =QuabeLor.Strings.MioResources.Alterar;
            btnAcrescentar.Text = QuabeLor.Strings.MioResources.Novo;
            btnApagar.Text = QuabeLor.Strings.MioResources.Apagar;
        }

        protected override void DataBind()
        {
            base.DataBind();
            // Shows only the Titulo property, as a column 100 wide.
            AddColumn("Titulo", QuabeLor.Strings.MioResources.Titulo, 100);
        }
        public static DialogResult ShowAll()
        {
            return ShowAll(false);
        }

        public static DialogResult ShowAll(bool isUnicardAppNews )
        {
            // The loader is kept as ListMethod and is also called once to supply the initial list
            // to Show.
            Func<IEnumerable> list_method = () =>
            {
                var list = new PortalInformacaoList(Sige3AppBase.Database);
                // With the flag false, every record is loaded; with it true, only records whose
                // location reference is 5.
                if (!isUnicardAppNews)
                    list.SelectAll();
                else
                    list.SelectByrefPortalChaveLocalizacao(5L);

                return list;
            };
            var dlg = new lvPortalInformacao(isUnicardAppNews);
            dlg.ListMethod = list_method;
            return Show<lvPortalInformacao>(dlg, (IDBEntityListBase)list_method());
        }
    }
}

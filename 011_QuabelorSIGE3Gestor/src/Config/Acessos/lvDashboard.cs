/*
 * Shows a dashboard list of records loaded through PlacasDashboardList.GetAll, with name, last
 * entry, counter and type text columns plus an icon column. The constructor calls HideAll and sets
 * a localized title. DataBind adds the columns after the base binding. GetImagemStatus turns each
 * boolean Online value into one of two cached 16-pixel icons.
 */
using System.Windows.Forms;
using QuabeLor.Business.Acessos;
using QuabeLor.Business.Config.Rede.Locais;
using QuabeLor.Forms.NewForms;
using System.Drawing;
using QuabeLor.Resources.Properties;

namespace QuabeLor.SIGE3.Gestor.Config.Acessos
{
    public partial class lvDashboard : ListViewer
    {
        public lvDashboard()
            : base()
        {
            InitializeComponent();
            this.HideAll();
            this.Title = QuabeLor.Strings.MioResources.PlacasDashboard;
        }

        protected override void DataBind()
        {
            base.DataBind();

            this.AddColumn("Nome", QuabeLor.Strings.MioResources.Nome, 25);
            this.AddColumn("LastCom", QuabeLor.Strings.MioResources.UltimaEntrada, 25);
            this.AddColumn("Contador", QuabeLor.Strings.MioResources.Contador, 15);
            this.AddColumn("TipoAsStr", QuabeLor.Strings.MioResources.Tipo, 27);

            // The header is a single space so that only the icon shows in this narrow column
            // (width 8). Each row's Online value is passed to GetImagemStatus.
            this.AddImageColumn<bool>("Online", " ", 8, this.GetImagemStatus);
        }

        private Image GetImagemStatus(bool c)
        {
            // A true value gives the Ok bitmap and false gives the Cancel bitmap. Both are
            // requested from BitmapCache at size 16.
            if (c)
                return QuabeLor.Forms.NewForms.BitmapCache.GetBitmap(QuabeLor.Resources.Properties.Resources.Ok, 16);
            else
                return QuabeLor.Forms.NewForms.BitmapCache.GetBitmap(QuabeLor.Resources.Properties.Resources.Cancel, 16);
        }

        public static DialogResult ShowAll()
        {
            // The GetAll method group is handed over, so Show runs the loading rather than this
            // method.
            return Show<lvDashboard>(PlacasDashboardList.GetAll);
        }
    }
}

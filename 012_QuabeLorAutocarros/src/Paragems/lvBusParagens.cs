/*
 * Lists bus stops in a single Designacao column and opens ivBusParagens for each item; static
 * helpers show either all stops or only the stops of one zone.
 */
#region

using QuabeLor.Business.Autocarros;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms.NewForms;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using System.Windows.Forms;

#endregion

namespace QuabeLor.Autocarros.Paragems
{
    public partial class lvBusParagens : ListViewer
    {
        #region Constructors

        public lvBusParagens()
        {
            InitializeComponent();
            Title = MioResources.Paragens;            
            SetViewerType<ivBusParagens>();
        }

        #endregion Constructors

        #region functions

        protected override void DataBind()
        {
            base.DataBind();
            AddColumn("Designacao", MioResources.Designacao, 100);
        }

        public static DialogResult ShowAll()
        {
            return ShowAll<lvBusParagens, BusParagemList>();
        }

        public static DialogResult ShowByZona(BusZona z)
        {
            // A null zone gives an empty title; otherwise the title is the zone's Designacao
            // followed by " - " and the Paragens resource text.
            string title = z == null ? "" : z.Designacao + " - " + QuabeLor.Strings.MioResources.Paragens;
            return Show<lvBusParagens, BusZona>(BusParagemList.GetByZona, z, z, title);
        }

        public override IDBEntityBase CreateItem()
        {
            // A newly created stop gets a fresh BusZonaParagem on the shared database before it is
            // handed back.
            IDBEntityBase c = base.CreateItem();
            ((BusParagem)c).BusZonaParagem = new BusZonaParagem(Sige3AppBase.Database);
            return c;
        }

        #endregion functions
    }
}

/*
 * Edits a single bus stop: its designation is bound to a text box, and a two-list chooser picks
 * which zones the stop belongs to. On save the base item is stored first. Zone links are then
 * inserted or deleted so the stored links match the chosen zones, and the item's zone list is
 * reloaded.
 */
#region

using QuabeLor.Business.Autocarros;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms.NewForms;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using SecurityNS;

#endregion

namespace QuabeLor.Autocarros.Paragems
{
    public partial class ivBusParagens : ItemViewer
    {
        #region Constructors

        public ivBusParagens()
        {
            InitializeComponent();
            Title = MioResources.Paragem;
            Action = Securities.Sistema.Autocarros.BusZonasParagens;
            cLabel1.Text = MioResources.Designacao;
            // Overrides the designer's sorted setting, so the chooser keeps the order in which the
            // lists are given.
            lb.Sorted = false;
            grbxZonas.Text = MioResources.Zonas;
        }

        #endregion Constructors

        #region Properties

        public BusParagem Item
        {
            get { return base.Item as BusParagem; }
            set { base.Item = value; }
        }

        #endregion Properties

        #region functions

        protected override void DataBind()
        {
            base.DataBind();
            txtDesignacao.Bind(Item, "Designacao");
            BusZonaList l = new BusZonaList(Sige3AppBase.Database);
            l.SelectAll();
            // The first list is the stop's current zones and the second holds every zone; items
            // are shown by Designacao and matched by ID.
            lb.InitLists(Item.Zonas.AsGeneric, l.AsGeneric, "Designacao", "ID");
        }

        public override Result Save()
        {
            // Runs first; if it fails, its result is returned and no zone link is touched.
            Result res = base.Save();
            if(res.NotOk) return res;

            if(Item.Zonas == null) return Result.Error("Lista a null");

            var l = lb.GetResult<BusZona>();
            foreach(BusZona p in l)
            {
                if(Item.Zonas.IndexOfID(p.ID) == -1)
                {
                    var n = new BusZonaParagem(Sige3AppBase.Database);
                    n.refZona = p.ID;
                    n.refParagem = Item.ID;
                    n.Insert();
                }
            }

            // Remover ligacoes
            BusZonaParagemList r = new BusZonaParagemList(Sige3AppBase.Database);
            // Example: stored links to zones 1 and 2 with zones 2 and 3 chosen insert a link for
            // zone 3 above, then delete the link to zone 1 here.
            r.SelectByrefParagem(Item.ID);
            foreach(BusZonaParagem p in r)
            {
                if(!l.Exists(x => x.ID == p.refZona))
                {
                    p.Delete();
                }
            }

            Item.RefreshZonas();

            return Result.NewOk();
        }

        #endregion functions
    }
}

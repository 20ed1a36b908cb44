/*
 * Edits a bus (BusAutocarro) and its assigned drivers. DataBind binds the plain fields and fills
 * the posto combo with all postos sorted by Nome. It also rebuilds the driver checklist from every
 * user of type Motorista, pre-checking those already in Item.Motoristas. Save first persists the
 * bus through base.Save. It then reconciles the BusAutocarroMotorista link rows against the
 * checked drivers, inserting missing links and deleting unchecked ones, so the checklist built in
 * DataBind is what Save reads back.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Business.Config.RedeSIGE.Postos;
using QuabeLor.Business.Autocarros;
using QuabeLor.Sige3.Business;
using QuabeLor.Sige3.Gestor.Bus;
using SecurityNS;

namespace QuabeLor.Autocarros.Autocarros
{
    public partial class ivBusAutocarros : ItemViewer
    {
        #region Constructors

        public ivBusAutocarros()
        {
            InitializeComponent();
            Action = Securities.Sistema.Autocarros.BusAutocarro;

            Title = Strings.MioResources.Autocarro;

            cLabel1.Text = Strings.MioResources.Designacao;
            cLabel2.Text = Strings.MioResources.Posto;
            cLabel3.Text = Strings.MioResources.Matricula;
            cLabel4.Text = Strings.MioResources.Lotacao;
            cLabel5.Text = Strings.MioResources.Observacoes;
            cLabel6.Text = Strings.MioResources.PrimeiroRegisto_;
            cLabel7.Text = Strings.MioResources.Motoristas_;
        }

        #endregion Constructors

        #region Properties

        public new QuabeLor.Business.Autocarros.BusAutocarro Item
        {
            get { return base.Item as QuabeLor.Business.Autocarros.BusAutocarro; }
            set { base.Item = value; }
        }

        #endregion Properties

        #region Methods

        protected override void DataBind()
        {
            base.DataBind();

            txtNome.Bind(Item, "Designacao");
            txtMatricula.Bind(Item, "Matricula");
            txtObs.Bind(Item, "Observacoes");
            nudLotacao.Bind(Item, "Lotacao");
            cdtRegisto.Bind(Item, "PrimeiroRegisto");


            cmbPosto.Bind<PostoList>(Item, "refPosto", GetPostoList());
            // DropDownList limits the posto to entries of the bound list, so free text cannot be
            // typed.
            cmbPosto.DropDownStyle = ComboBoxStyle.DropDownList;

            bool again;

            UtilizadorMotoristaList ul = new UtilizadorMotoristaList();
            ul.SelectByTipo(Business.Utilizadores.UtilizadorTipos.Motorista);

            // Cleared first so that a repeated DataBind does not append every driver a second
            // time.
            chkMotoristas.Items.Clear();


            // Nested scan by ID. With drivers 3, 5 and 8 loaded and Item.Motoristas holding only
            // 5, the list shows all three and only 5 is checked.
            for (int i = 0; i < ul.Count; i++)
            {
                // Reset for each driver so that one match does not carry over to the next entry.
                again = false;

                for (int j = 0; j < Item.Motoristas.Count; j++)
                    if (ul[i].ID == Item.Motoristas[j].ID)
                    {
                        again = true;
                        break;
                    }

                chkMotoristas.Items.Add(ul[i], again);
            }
        }

        private PostoList GetPostoList()
        {
            // Fetched fresh on each call and sorted in place by Nome, ascending.
            PostoList pl = PostoList.GetAll();
            pl.Sort(delegate(Posto a, Posto b) { return a.Nome.CompareTo(b.Nome); });
            return pl;
        }

        /// <summary>
        /// Saves the bus first and only then syncs driver links, because the link rows reference
        /// Item.ID. A failed base.Save is returned before any link is touched; otherwise its result
        /// is returned unchanged.
        /// </summary>
        public override Result Save()
        {
            Result result = base.Save();
            if (result.NotOk)
                return result;

            #region sync

            bool founded = false;

            // Loads the link rows currently stored for this bus; Item.ID is usable here because
            // base.Save has already succeeded.
            BusAutocarroMotoristaList l = new BusAutocarroMotoristaList(Sige3AppBase.Database);

            l.SelectByrefBus(Item.ID);


            // Adds a link for each checked driver that has no row yet.
            foreach (UtilizadorMotorista m in chkMotoristas.CheckedItems)
            {
                if (l.Exists(p => p.refUtilizador == m.ID) == false)
                {
                    BusAutocarroMotorista ao = new BusAutocarroMotorista(Sige3AppBase.Database);

                    ao.refBusAutocarro = Item.ID;
                    ao.refUtilizador = m.ID;
                    ao.Insert();
                }
            }

            // Removes each stored link whose driver is no longer checked. Example: with stored
            // links for 5 and 8 and drivers 3 and 5 checked, this inserts 3, deletes 8 and leaves
            // 5. The list l was loaded before the inserts, so the new rows are not revisited here.
            foreach (BusAutocarroMotorista am in l)
            {
                founded = false;

                foreach (UtilizadorMotorista m in chkMotoristas.CheckedItems)
                {
                    if (m.ID == am.refUtilizador)
                    {
                        founded = true;
                        break;
                    }
                }

                if (founded == false)
                    am.Delete();
            }

            #endregion

            // Only the base save result is returned; the outcome of the link inserts and deletes
            // does not change it.
            return result;
        }

        #endregion Methods
    }
}

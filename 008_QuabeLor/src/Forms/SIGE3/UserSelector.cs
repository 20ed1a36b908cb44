/*
 * Combines a users tree on the left and a read-only grid on the right into one picker for users,
 * groups, classes and year levels. Clicking a tree node raises a tree event, and the matching
 * handler loads a list into the grid and then selects all of its rows or clears the selection.
 * Every user list shown in the grid passes through Filter, which applies the blocked list, the
 * allowed group and the card-only flag. The selection properties build fresh lists on each read
 * from the grid's and the tree's current selection. Set listaPermitida and the flag before calling
 * Load.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business.Turmas;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Business.UtilizadoresConjuntos;
using QuabeLor.Business.Entidades;
using QuabeLor.Business.NotasFaltas;
using System.Windows.Forms;
using QuabeLor.Sige3.Business;
using System.ComponentModel;

namespace QuabeLor.Forms.SIGE3
{

    public partial class UserSelector : UserControl
    {
        #region Events

        /// <summary>
        /// Raised with no arguments each time the grid selection changes, so subscribers read the
        /// selection properties themselves.
        /// </summary>
        public event SelectionChange OnSelectionChange;

        #endregion

        #region Campos

        private AnoLectivo _AnoLectivoSelecionado = null;

        #endregion

        #region Propriedades

        /// <summary>
        /// Users in this list are dropped by Filter, matched by ID. Null means nothing is excluded.
        /// </summary>
        public List<Business.Utilizadores.Utilizador> ListaNegada { get; set; }

        /// <summary>
        /// Hidden keeps the designer from writing this property into generated code. The setter
        /// passes the year to the tree so both controls filter by the same school year.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AnoLectivo AnoLectivoSelecionado
        {
            get { return _AnoLectivoSelecionado; }
            set
            {
                _AnoLectivoSelecionado = value;
                usersTree1.AnoLectivoSelecionado = value;
            }
        }

        /// <summary>
        /// Each read builds a new list: the grid's selection read as TurmaList, then the tree's
        /// selected Turma items appended.
        /// </summary>
        protected internal TurmaList TurmasSelecionadas
        {
            get
            {
                TurmaList tsel = new TurmaList(Sige3AppBase.Database);
                tsel.AddRange(usersGrid1.GetSelectionAs<TurmaList>());
                tsel.AddRange(usersTree1.GetSelectionAs<Turma>());
                return tsel;
            }
        }

        /// <summary>
        /// Built the same way as TurmasSelecionadas, from the grid's group rows and the tree's
        /// selected groups.
        /// </summary>
        protected internal UtilizadorGrupoList GruposSelecionadas
        {
            get
            {
                UtilizadorGrupoList gsel = new UtilizadorGrupoList(Sige3AppBase.Database);
                gsel.AddRange(usersGrid1.GetSelectionAs<UtilizadorGrupoList>());
                gsel.AddRange(usersTree1.GetSelectionAs<UtilizadorGrupo>());
                return gsel;
            }
        }

        /// <summary>
        /// Built the same way as TurmasSelecionadas, for year levels.
        /// </summary>
        protected internal AnoList AnosSelecionadas
        {
            get
            {
                AnoList asel = new AnoList(Sige3AppBase.Database);
                asel.AddRange(usersGrid1.GetSelectionAs<AnoList>());
                asel.AddRange(usersTree1.GetSelectionAs<Ano>());
                return asel;
            }
        }

        /// <summary>
        /// Read from the grid only, because the tree handlers show users in the grid rather than as
        /// tree selections.
        /// </summary>
        public UtilizadorList UtilizadoresSelecionados
        {
            get
            {
                return usersGrid1.GetSelectionAs<UtilizadorList>();
            }
        }

        /// <summary>
        /// Each read calls all four selection properties, so the grid and tree are queried again
        /// every time.
        /// </summary>
        public UilizadorMegaGroup Seleccao
        {
            get
            {
                UilizadorMegaGroup sel = new UilizadorMegaGroup();
                sel.Anos.AddRange(AnosSelecionadas);
                sel.Grupos.AddRange(GruposSelecionadas);
                sel.Turmas.AddRange(TurmasSelecionadas);
                sel.Utilizadores.AddRange(UtilizadoresSelecionados);
                return sel;
            }
        }

        /// <summary>
        /// Converts the same four selections into UtilizadoresConjunto, in the order years, groups,
        /// classes, users.
        /// </summary>
        public List<UtilizadoresConjunto> GetSelecao()
        {
            List<UtilizadoresConjunto> list = new List<UtilizadoresConjunto>();
            list.AddRange(UtilizadoresConjuntoList.From(AnosSelecionadas));
            list.AddRange(UtilizadoresConjuntoList.From(GruposSelecionadas));
            list.AddRange(UtilizadoresConjuntoList.From(TurmasSelecionadas));
            list.AddRange(UtilizadoresConjuntoList.From(UtilizadoresSelecionados));
            return list;
        }

        /// <summary>
        /// Allowed set used by Filter and passed to the tree by Load. When it is null, no
        /// allow-list is applied.
        /// </summary>
        public UilizadorMegaGroup listaPermitida
        {
            get { return _listaPermitida; }
            set { _listaPermitida = value; }
        }

        #endregion

        #region Init

        /// <summary>
        /// In design mode the constructor returns before InitializeComponent, so the child controls
        /// are never created.
        /// </summary>
        public UserSelector()
        {
            if (MioEnv.InDesignMode) return;

            InitializeComponent();

            usersGrid1.SearchDisplay = SearchDisplay;

            InitEvents();

            usersTree1.HideSelection = false;

            // Must follow InitializeComponent, because the setter writes to usersTree1. The
            // default is the active school year.
            AnoLectivoSelecionado = AnoLectivo.GetActivo();
        }

        /// <summary>
        /// Empties the grid and reloads the tree with listaPermitida, so the allowed set must
        /// already be assigned.
        /// </summary>
        public void Load()
        {
            usersGrid1.Columns.Clear();
            usersGrid1.Rows.Clear();
            usersTree1.Load(listaPermitida);
        }

        /// <summary>
        /// Seleccao is read from the current grid and tree state before it is handed to the tree.
        /// </summary>
        public void LoadAndCheck()
        {
            this.usersTree1.LoadAndCheck(Seleccao);
        }

        #endregion

        #region UserControl Events

        /// <summary>
        /// The grid's SelectionChanged is relayed as OnSelectionChange. The other subscriptions
        /// route tree clicks to the handlers below.
        /// </summary>
        private void InitEvents()
        {
            usersTree1.OnAllGruposSelected += new UsersTree.AllGruposSelectedDelegate(usersTree1_OnAllGruposSelected);
            usersTree1.OnAllTurmasSelected += new UsersTree.AllTurmasSelectedDelegate(usersTree1_OnAllTurmasSelected);
            usersTree1.OnAnoSelected += new UsersTree.AnoSelectedDelegate(usersTree1_OnAnoSelected);
            usersTree1.OnGrupoSelected += new UsersTree.GrupoSelectedDelegate(usersTree1_OnGrupoSelected);
            usersTree1.OnTurmaSelected += new UsersTree.TurmaSelectedDelegate(usersTree1_OnTurmaSelected);
            usersTree1.OnSelectAllChilds += new UsersTree.SelectAllChildsDelegate(usersTree1_OnSelectAllChilds);
            usersTree1.OnSemGruposSelected += new UsersTree.SemGruposSelectedDelegate(usersTree1_OnSemGruposSelected);
            usersTree1.OnSemTurmasSelected += new UsersTree.SemTurmasSelectedDelegate(usersTree1_OnSemTurmasSelected);
            usersTree1.OnEntidadesSelected += new UsersTree.EntidadesSelectedDelegate(usersTree1_OnEntidadesSelected);
            usersGrid1.SelectionChanged += new EventHandler(usersGrid1_SelectionChanged);
        }

        /// <summary>
        /// Handles the "all" nodes. A null establishment means no establishment filter is applied.
        /// </summary>
        void usersTree1_OnEntidadesSelected(All est, Establecimento e, bool SelectAll)
        {
            switch (est)
            {
                case All.Grupos:
                    usersGrid1.ShowList(UtilizadorGrupoList.SelectAll(Sige3AppBase.Database));
                    break;
                case All.Turmas:
                    TurmaList turmas = new TurmaList(Sige3AppBase.Database);
                    if (e == null)
                        turmas.SelectAll();
                    else
                    {
                        turmas.SelectByEstablecimento(e.ID);
                    }
                    usersGrid1.ShowList(turmas);
                    break;
                case All.SemGrupo:
                    UtilizadorList lusers = new UtilizadorList(Sige3AppBase.Database);
                    lusers.SelectRowBySemGrupo();
                    // Users whose year record is missing (null) or points at another school year
                    // are dropped.
                    lusers.RemoveAll(p => p.GetUtilizadorAnoLectivo(AnoLectivoSelecionado) == null || p.GetUtilizadorAnoLectivo(AnoLectivoSelecionado).refAnoLectivo != AnoLectivoSelecionado.ID);
                    // The previous RemoveAll left only users with a record for this year, so
                    // refEstabelecimento can be read here without a null check.
                    if (e != null)
                        lusers.RemoveAll(p => p.GetUtilizadorAnoLectivo(AnoLectivoSelecionado).refEstabelecimento != e.ID);
                    // Only user lists go through Filter. The group and class lists in the other
                    // branches are shown as loaded.
                    usersGrid1.ShowList(Filter(lusers));
                    break;
                case All.SemTurma:
                    UtilizadorList luserssemturma = new UtilizadorList(Sige3AppBase.Database);
                    // The query itself is keyed by the selected year's ID, so there is no separate
                    // year check here as in the SemGrupo branch.
                    luserssemturma.SelectRowBySemTurma(AnoLectivoSelecionado.ID);
                    if (e != null)
                        luserssemturma.RemoveAll(p => p.GetUtilizadorAnoLectivo(AnoLectivoSelecionado).refEstabelecimento != e.ID);
                    usersGrid1.ShowList(Filter(luserssemturma));
                    break;
            }
        }

        private bool Internal = false;
        /// <summary>
        /// Set by SetSoSemCartao. When true, Filter keeps only users whose CardNumber is 0.
        /// </summary>
        private bool _sosemcartao = false;

        /// <summary>
        /// Removes entries in place and returns the same list object. Example: 5 users, one of them
        /// in ListaNegada, and listaPermitida holding 3 users of whom 2 are in the list, leaves 2.
        /// If _sosemcartao is set and one of those has CardNumber 42, 1 remains.
        /// </summary>
        internal UtilizadorList Filter(UtilizadorList lista)
        {
            if (ListaNegada != null)
                lista.RemoveAll(p => ListaNegada.Exists(j => j.ID == p.ID));

            if (listaPermitida == null)
            {
                if (_sosemcartao)
                {
                    // The loop runs backwards so RemoveAt does not shift entries that have not
                    // been checked yet.
                    for (int i = lista.Count - 1; i >= 0; i--)
                    {
                        if (lista[i].CardNumber != 0)
                            lista.RemoveAt(i);
                    }
                }

                return lista;
            }
            else
            {
                // An empty Utilizadores list in the allowed group applies no restriction, so every
                // user passes this step.
                if (listaPermitida.Utilizadores.Count > 0)
                {
                    for (int i = lista.Count - 1; i >= 0; i--)
                    {
                        // IndexOf relies on the list's equality comparison, unlike ListaNegada,
                        // which compares IDs.
                        if (listaPermitida.Utilizadores.IndexOf(lista[i]) == -1)
                            lista.RemoveAt(i);
                    }
                }
                if (_sosemcartao)
                {
                    for (int i = lista.Count - 1; i >= 0; i--)
                    {
                        if (lista[i].CardNumber != 0)
                            lista.RemoveAt(i);
                    }
                }
            }

            return lista;
        }

        /// <summary>
        /// The tree supplies the list. The SelectAll flag decides whether all rows are selected or
        /// the selection is cleared.
        /// </summary>
        void usersTree1_OnSemTurmasSelected(UtilizadorList SemTurmas, bool SelectAll)
        {
            usersGrid1.ShowList(Filter(SemTurmas));
            if (SelectAll)
                usersGrid1.SelectAll();
            else
                usersGrid1.ClearSelection();
        }

        /// <summary>
        /// Same steps as the SemTurmas handler, for users without a group.
        /// </summary>
        void usersTree1_OnSemGruposSelected(UtilizadorList SemGrupos, bool SelectAll)
        {
            usersGrid1.ShowList(Filter(SemGrupos));
            if (SelectAll)
                usersGrid1.SelectAll();
            else
                usersGrid1.ClearSelection();
        }

        /// <summary>
        /// Relays the grid event only when at least one subscriber is attached.
        /// </summary>
        void usersGrid1_SelectionChanged(object sender, EventArgs e)
        {
            if (OnSelectionChange != null)
                OnSelectionChange();
        }

        /// <summary>
        /// Selects every grid row unless Internal is set.
        /// </summary>
        void usersTree1_OnSelectAllChilds()
        {
            if (!Internal)
                usersGrid1.SelectAll();
        }

        /// <summary>
        /// Shows the class's users after Filter, then applies the SelectAll flag.
        /// </summary>
        void usersTree1_OnTurmaSelected(Turma turma, bool SelectAll)
        {
            UtilizadorList lst = turma.Utilizadores;
            usersGrid1.ShowList(Filter(lst));
            if (SelectAll)
                usersGrid1.SelectAll();
            else
                usersGrid1.ClearSelection();
        }

        void usersTree1_OnGrupoSelected(Establecimento e, UtilizadorGrupo grupo, bool SelectAll)
        {
            UtilizadorList lst;
            lst = grupo.GetUtilizadoresAnoLectivo(AnoLectivoSelecionado);
            // The null checks keep users with no record for the selected year in the list, unlike
            // the SemGrupo branch, which drops them.
            lst.RemoveAll(p => p.GetUtilizadorAnoLectivo(AnoLectivoSelecionado) != null && p.GetUtilizadorAnoLectivo(AnoLectivoSelecionado).refAnoLectivo != AnoLectivoSelecionado.ID);
            // Users with no record for the selected year also pass this establishment check, as
            // they do the year check above.
            if (e != null)
                lst.RemoveAll(p => e != null && p.GetUtilizadorAnoLectivo(AnoLectivoSelecionado) != null && p.GetUtilizadorAnoLectivo(AnoLectivoSelecionado).refEstabelecimento != e.ID);

            usersGrid1.ShowList(Filter(lst));
            if (SelectAll)
                usersGrid1.SelectAll();
            else
                usersGrid1.ClearSelection();
        }

        /// <summary>
        /// Loads the classes of the given year level in the selected school year. The predicate
        /// removes nothing when e is null.
        /// </summary>
        void usersTree1_OnAnoSelected(Establecimento e, TurmaAno ano, bool SelectAll)
        {
            TurmaList turmas = new TurmaList(Sige3AppBase.Database);
            turmas.SelectByAnoAnoLectivo(ano, AnoLectivoSelecionado);
            turmas.RemoveAll(p => e != null && p.refEstablecimento != e.ID);

            usersGrid1.ShowList(turmas);
            if (SelectAll)
                usersGrid1.SelectAll();
            else
                usersGrid1.ClearSelection();
        }

        /// <summary>
        /// The class list from the tree is shown without Filter, which only applies to users.
        /// </summary>
        void usersTree1_OnAllTurmasSelected(TurmaList TodasTurmas, bool SelectAll)
        {
            usersGrid1.ShowList(TodasTurmas);
            if (SelectAll)
                usersGrid1.SelectAll();
            else
                usersGrid1.ClearSelection();
        }

        /// <summary>
        /// The group list is shown as the tree supplies it, without Filter.
        /// </summary>
        void usersTree1_OnAllGruposSelected(Establecimento e, UtilizadorGrupoList TodosGrupos, bool SelectAll)
        {
            usersGrid1.ShowList(TodosGrupos);
            if (SelectAll)
                usersGrid1.SelectAll();
            else
                usersGrid1.ClearSelection();
        }

        #endregion

        /// <summary>
        /// Only lists passed through Filter after this call are affected. Rows already shown in the
        /// grid are not filtered again.
        /// </summary>
        public void SetSoSemCartao(bool p)
        {
            _sosemcartao = p;
        }

        private UilizadorMegaGroup _listaPermitida;
    }
}

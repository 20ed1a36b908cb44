/*
 * Assembles a report's filter panel from RPTFilterTypes bit flags. The report constructor copies
 * the flag sets for shown, necessary and no-list filters from an RPTBase, then runs four steps in
 * a fixed order. InitFilters creates a filter object for each set flag, InitFiltersNecessary
 * records the necessary filters, InitFiltersNotLists sets NotList on the affected filters, and
 * InitControls has each filter build its control. The built controls are collected in Controls and
 * placed in the host: tabbed when there are several, and disabled when the report has no access. A
 * second constructor places the same controls directly on a form, without a report.
 */
using System.Collections.Generic;
using QuabeLor.Sige3;
using System.Windows.Forms;
using QuabeLor.SIGE3;
using QuabeLor.SIGE3.Reports.FormFilter;

namespace QuabeLor.SIGE3.Reports
{
    public class RPTFilters
    {
        /// <summary>
        /// There is one field per filter kind. InitFilters creates each only when its flag is set;
        /// otherwise the field stays null.
        /// </summary>
        private RPTFilterUtilizador _RPTFilterUtilizador;
        private RPTFilterDataIntervalo _RPTFilterDataIntervalo;
        private RPTFilterRefeitorios _RPTFilterRefeitorios;
        private RPTFilterTrueFalse _RPTFilterTrueFalse;
        private RPTFilterAnoMes _RPTFilterAnoMes;
        private RPTFilterPostos _RPTFilterPostos;
        private RPTFilterUtilizadorGrupos _RPTFilterUtilizadorGrupos;
        private RPTFilterUtilizadoresEscaloes _RPTFilterUtilizadoresEscaloes;
        private RPTFilterTurmas _RPTFilterTurmas;
        private RPTFilterProdutoGrupos _RPTFilterProdutoGrupos;
        private RPTFilterProdutos _RPTFilterProdutos;
        private RPTFilterClientes _RPTFilterClientes;
        private RPTFilterPlanos _RPTFilterPlanos;
        private RPTFilterSignature _RPTFilterSignature;
        private RPTFilterBalancete _RPTFilterBalancete;
        private RPTFilterDiasAtraso _RPTFilterDiasAtraso;

        /// <summary>
        /// These hold the three flag sets copied from the report: filters to show, filters listed
        /// as necessary, and filters whose NotList mode is switched on.
        /// </summary>
        private RPTFilterTypes _filters;
        private RPTFilterTypes _filtersNecessary;
        private RPTFilterTypes _filtersNotLists;
        /// <summary>
        /// This stays null under the form constructor, which is why InitFilters checks it before
        /// reading Opcoes.
        /// </summary>
        private RPTBase _rpt;
        /// <summary>
        /// _form is set only by the form constructor and _control only by the report constructor,
        /// and each placement method uses only its own target.
        /// </summary>
        private Form _form;
        private Control _control;
        private RPTNecessaryFilterList _necessaryFilters;

        private List<Control> _controls;

        public RPTFilters(Control control, RPTBase rpt)
        {
            _rpt = rpt;
            this._filters = rpt.Filter;
            this._filtersNecessary = rpt.FilterNecessary;
            this._filtersNotLists = rpt.FilterNotList;
            this._control = control;

            // The order is required. The NotList step dereferences the objects that InitFilters
            // made. It must also run before InitControls, because GetFilter reads NotList while
            // building the grid, as the Turma and Utilizador filters show.
            InitFilters();
            InitFiltersNecessary();
            InitFiltersNotLists();
            InitControls();

            // Placement runs last, once Controls holds every built filter control.
            AddControlsToControl();
        }

        private void InitFiltersNotLists()
        {
            // Each flag sets NotList on the object that InitFilters created for the same flag. All
            // four Utilizadores flags target the one user filter, and either client flag targets
            // the client filter.
            if ((_filtersNotLists & RPTFilterTypes.Postos) > 0) _RPTFilterPostos.NotList = true;
            if ((_filtersNotLists & RPTFilterTypes.Utilizadores) > 0) _RPTFilterUtilizador.NotList = true;
            if ((_filtersNotLists & RPTFilterTypes.Utilizadores_Alunos) > 0) _RPTFilterUtilizador.NotList = true;
            if ((_filtersNotLists & RPTFilterTypes.Utilizadores_Funcionarios) > 0) _RPTFilterUtilizador.NotList = true;
            if ((_filtersNotLists & RPTFilterTypes.Utilizadores_Professores) > 0) _RPTFilterUtilizador.NotList = true;
            if ((_filtersNotLists & RPTFilterTypes.Produto_Grupos) > 0) _RPTFilterProdutoGrupos.NotList = true;
            if ((_filtersNotLists & RPTFilterTypes.Produtos) > 0) _RPTFilterProdutos.NotList = true;
            if ((_filtersNotLists & RPTFilterTypes.Turmas) > 0) _RPTFilterTurmas.NotList = true;
            if ((_filtersNotLists & RPTFilterTypes.Balancete) > 0) _RPTFilterBalancete.NotList = true;
            if ((_filtersNotLists & RPTFilterTypes.Utilizadores_Grupos) > 0) _RPTFilterUtilizadorGrupos.NotList = true;
            if ((_filtersNotLists & RPTFilterTypes.Refeitorios) > 0) _RPTFilterRefeitorios.NotList = true;
            if ((_filtersNotLists & RPTFilterTypes.Utilizadores_Escaloes) > 0) _RPTFilterUtilizadoresEscaloes.NotList = true;
            if ((_filtersNotLists & RPTFilterTypes.Clientes) > 0 || (_filtersNotLists & RPTFilterTypes.Clientes_e_Dependentes) > 0) _RPTFilterClientes.NotList = true;
        }

        /// <summary>
        /// Used to build a standalone filter form. The filter objects and their controls are created here. _rpt
        /// is left null, and no NotList or necessary-filter lists are built.
        /// </summary>
        public RPTFilters(Form form, RPTFilterTypes filter)
        {
            _form = form;
            _filters = filter;

            InitFilters();
            InitControls();

            AddControlsToForm();
        }

        private void InitFiltersNecessary()
        {
            // Each set flag adds one RPTNecessaryFilter entry, in this order, and entries are not
            // merged.
            if ((_filtersNecessary & RPTFilterTypes.AnoMes) > 0)
                NecessaryFilters.Add(new RPTNecessaryFilter(RPTFilterTypes.AnoMes));
            // Data_Limites takes precedence, so when it is set the Data flag adds no entry.
            if ((_filtersNecessary & RPTFilterTypes.Data_Limites) > 0)
                NecessaryFilters.Add(new RPTNecessaryFilter(RPTFilterTypes.Data_Limites));
            else
                if ((_filtersNecessary & RPTFilterTypes.Data) > 0)
                    NecessaryFilters.Add(new RPTNecessaryFilter(RPTFilterTypes.Data));
            if ((_filtersNecessary & RPTFilterTypes.Postos) > 0)
                NecessaryFilters.Add(new RPTNecessaryFilter(RPTFilterTypes.Postos));
            if ((_filtersNecessary & RPTFilterTypes.Balancete) > 0)
                NecessaryFilters.Add(new RPTNecessaryFilter(RPTFilterTypes.Balancete));

            if ((_filtersNecessary & RPTFilterTypes.Refeitorios) > 0)
                NecessaryFilters.Add(new RPTNecessaryFilter(RPTFilterTypes.Refeitorios));
            if ((_filtersNecessary & RPTFilterTypes.TrueFalse) > 0)
                NecessaryFilters.Add(new RPTNecessaryFilter(RPTFilterTypes.TrueFalse));
            if ((_filtersNecessary & RPTFilterTypes.Balancete) > 0)
                NecessaryFilters.Add(new RPTNecessaryFilter(RPTFilterTypes.Balancete));
            if ((_filtersNecessary & RPTFilterTypes.Planos) > 0)
                NecessaryFilters.Add(new RPTNecessaryFilter(RPTFilterTypes.Planos));

            if ((_filtersNecessary & RPTFilterTypes.Utilizadores) > 0)
                NecessaryFilters.Add(new RPTNecessaryFilter(RPTFilterTypes.Utilizadores));
            if ((_filtersNecessary & RPTFilterTypes.Utilizadores_Alunos) > 0)
                NecessaryFilters.Add(new RPTNecessaryFilter(RPTFilterTypes.Utilizadores_Alunos));
            if ((_filtersNecessary & RPTFilterTypes.Utilizadores_Grupos) > 0)
                NecessaryFilters.Add(new RPTNecessaryFilter(RPTFilterTypes.Utilizadores_Grupos));
            if ((_filtersNecessary & RPTFilterTypes.Utilizadores_Escaloes) > 0)
                NecessaryFilters.Add(new RPTNecessaryFilter(RPTFilterTypes.Utilizadores_Escaloes));
            if ((_filtersNecessary & RPTFilterTypes.Produto_Grupos) > 0)
                NecessaryFilters.Add(new RPTNecessaryFilter(RPTFilterTypes.Produto_Grupos));
            if ((_filtersNecessary & RPTFilterTypes.Produtos) > 0)
                NecessaryFilters.Add(new RPTNecessaryFilter(RPTFilterTypes.Produtos));
            if ((_filtersNecessary & RPTFilterTypes.Turmas) > 0)
                NecessaryFilters.Add(new RPTNecessaryFilter(RPTFilterTypes.Turmas));
        }

        private void AddControlsToControl()
        {
            // Two or more controls go into tabs, a single control is placed directly, and with
            // none the host is emptied.
            if (Controls.Count > 1)
                AddControlsTabbed();
            else if (Controls.Count == 1)
            {
                AddControl();
            }
            else _control.Controls.Clear();


            // HasAccess is checked after placement, so the recursive disable reaches the controls
            // just added, including tab pages and grids.
            if (!_rpt.HasAccess)
                DisableControls(_control);
        }

        private void AddControl()
        {
            // The lone control is moved to (7, 18), replacing the position that AddToControls gave
            // it.
            Controls[0].Location = new System.Drawing.Point(7, 18);
            _control.Controls.Add(Controls[0]);
        }

        private void AddControlsTabbed()
        {
            QuabeLor.Forms.Containers.MioTabControl tab = new QuabeLor.Forms.Containers.MioTabControl();
            // The tab control is 10 pixels narrower and 25 shorter than the host, and it starts at
            // (5, 20).
            tab.Size = new System.Drawing.Size(_control.Width-10, _control.Height - 25);
            tab.Location = new System.Drawing.Point(5, 20);
            tab.ItemSize = new System.Drawing.Size(20, 30);

            foreach (Control control in Controls)
            {
                // Each page is titled with the control's Text, which for the Turma and Utilizador
                // filters is their Title. The page just added is the last one, so each control
                // lands on its own page.
                tab.TabPages.Add(control.Text);
                tab.TabPages[tab.TabPages.Count - 1].Controls.Add(control);
            }

            _control.Controls.Add(tab);
        }

        private void DisableControls(Control control)
        {
            // This disables every descendant, not only the direct children, while the container
            // passed in stays enabled.
            foreach (Control c in control.Controls)
            {
                c.Enabled = false;
                if (c.Controls.Count > 0)
                    DisableControls(c);
            }
        }

        private void AddControlsToForm()
        {
            // The controls are added without being repositioned here, so each keeps the location
            // set in AddToControls.
            foreach (Control control in Controls)
                _form.Controls.Add(control);

            // The form height is each control's height plus 5, summed, plus 150. For example, two
            // 360-pixel group boxes give 365 + 365 + 150 = 880.
            int height = 0;
            foreach (Control control in Controls)
                height +=  control.Height + 5;

            height += 150;
            _form.Height = height;
        }

        public RPTNecessaryFilterList NecessaryFilters
        {
            get { return GetNecessaryFilters(); }
            set { _necessaryFilters = value; }
        }

        private RPTNecessaryFilterList GetNecessaryFilters()
        {
            // The list is created on first read, and InitFiltersNecessary fills it through this
            // getter.
            if (_necessaryFilters == null) _necessaryFilters = new RPTNecessaryFilterList();
            return _necessaryFilters;
        }

        public RPTFilterAnoMes FilterAnoMes
        {
            get { return RPTFilterAnoMes.Instance; }
        }

        public RPTFilterDataIntervalo FilterDataIntervalo
        {
            get { return RPTFilterDataIntervalo.Instance; }
        }

        public RPTFilterUtilizador FilterUtilizador
        {
            // Unlike the other filter accessors here, this returns the field, so it is null when
            // no user flag was set.
            get { return _RPTFilterUtilizador; }
        }

        public RPTFilterClientes FilterClientes
        {
            get { return RPTFilterClientes.Instance; }
        }

        public RPTFilterPostos FilterPostos
        {
            get { return RPTFilterPostos.Instance; }
        }

        public RPTFilterProdutoGrupos FilterProdutoGrupos
        {
            get { return RPTFilterProdutoGrupos.Instance; }
        }

        /// <summary>
        /// RPTFilterTurmas stores itself as the instance when constructed. So this returns the
        /// object InitFilters created for the Turmas flag, or else the one built most recently, or
        /// a new one if none exists.
        /// </summary>
        public RPTFilterTurmas FilterTurmas
        {
            get { return RPTFilterTurmas.Instance; }
        }

        public RPTFilterSignature RPTSignature
        {
            get { return RPTFilterSignature.Instance; }
        }

        public List<Control> Controls
        {
            get { return GetControls(); }
            set { _controls = value; }
        }

        private List<Control> GetControls()
        {
            // The list is created lazily, and the setter may replace it. InitControls and both
            // placement methods all go through this getter.
            if (_controls == null) _controls = new List<Control>();
            return _controls;
        }

        #region FilterDelegate
        /// <summary>
        /// This is the signature of the anonymous methods passed to AddToControls; each one returns
        /// a filter's built control.
        /// </summary>
        public delegate Control DCreateFilterControl();

        #endregion

        private void InitControls()
        {
            // This mirrors InitFilters flag for flag, so each delegate reads a field that
            // InitFilters set for the same flag. AddToControls invokes each delegate at once, so
            // Controls follows this order.
            if ((_filters & RPTFilterTypes.AnoMes) > 0)
                AddToControls(delegate
                                {
                                    return _RPTFilterAnoMes.GetFilter();
                                });

            // The three date flags share one control, with precedence Data_Limites, then Data,
            // then DataIntervaloSemana. What differs is the Option that InitFilters set.
            if ((_filters & RPTFilterTypes.Data_Limites) > 0)
                AddToControls(delegate
                                {
                                    return _RPTFilterDataIntervalo.GetFilter();
                                });
            else
                if ((_filters & RPTFilterTypes.Data) > 0)
                    AddToControls(delegate
                                {
                                    return _RPTFilterDataIntervalo.GetFilter();
                                });
                else if((_filters & RPTFilterTypes.DataIntervaloSemana) >0)
                    AddToControls(delegate
                                {
                                    return _RPTFilterDataIntervalo.GetFilter();
                                });

            if ((_filters & RPTFilterTypes.Refeitorios) > 0)
                AddToControls(delegate
                                {
                                    return _RPTFilterRefeitorios.GetFilter();
                                });

            if ((_filters & RPTFilterTypes.TrueFalse) > 0)
                AddToControls(delegate
                                {
                                    return _RPTFilterTrueFalse.GetFilter();
                                });

            if ((_filters & RPTFilterTypes.Postos) > 0)
                AddToControls(delegate
                                {
                                    return _RPTFilterPostos.GetFilter();
                                });

            // Each of the four user flags adds its own control, all built from the same
            // _RPTFilterUtilizador.
            if ((_filters & RPTFilterTypes.Utilizadores) > 0)
            {
                AddToControls(delegate
                                {
                                    return _RPTFilterUtilizador.GetFilter();
                                });
            }

            if ((_filters & RPTFilterTypes.Utilizadores_Alunos) > 0)
            {
                AddToControls(delegate
                                {
                                    return _RPTFilterUtilizador.GetFilter();
                                });
            }

            if ((_filters & RPTFilterTypes.Utilizadores_Funcionarios) > 0)
            {
                AddToControls(delegate
                                {
                                    return _RPTFilterUtilizador.GetFilter();
                                });
            }

            if ((_filters & RPTFilterTypes.Utilizadores_Professores) > 0)
            {
                AddToControls(delegate
                                 {
                                     return _RPTFilterUtilizador.GetFilter();
                                 });
            }

            if ((_filters & RPTFilterTypes.Utilizadores_Grupos) > 0)
                AddToControls(delegate
                                {
                                    return _RPTFilterUtilizadorGrupos.GetFilter();
                                });

            if ((_filters & RPTFilterTypes.Utilizadores_Escaloes) > 0)
                AddToControls(delegate
                                {
                                    return _RPTFilterUtilizadoresEscaloes.GetFilter();
                                });

            if ((_filters & RPTFilterTypes.Turmas) > 0)
                AddToControls(delegate
                                {
                                    return _RPTFilterTurmas.GetFilter();
                                });

            if ((_filters & RPTFilterTypes.Produto_Grupos) > 0)
                AddToControls(delegate
                                {
                                    return _RPTFilterProdutoGrupos.GetFilter();
                                });

            if ((_filters & RPTFilterTypes.Produtos) > 0)
                AddToControls(delegate
                {
                    return _RPTFilterProdutos.GetFilter();
                });

            // Clientes takes precedence, and Clientes_e_Dependentes adds the same control only
            // when Clientes is clear.
            if ((_filters & RPTFilterTypes.Clientes) > 0)
                AddToControls(delegate
                                {
                                    return _RPTFilterClientes.GetFilter();
                                });
            else if ((_filters & RPTFilterTypes.Clientes_e_Dependentes) > 0)
                AddToControls(delegate
                {
                    return _RPTFilterClientes.GetFilter();
                });

            if ((_filters & RPTFilterTypes.Planos) > 0)
                AddToControls(delegate
                                {
                                    return _RPTFilterPlanos.GetFilter();
                                });

            if ((_filters & RPTFilterTypes.Balancete) > 0)
                AddToControls(delegate
                                {
                                    return _RPTFilterBalancete.GetFilter();
                                });

            if ((_filters & RPTFilterTypes.Signature) > 0)
            {
                AddToControls(delegate
                                {
                                    return _RPTFilterSignature.GetFilter();
                                });
            }

            if ((_filters & RPTFilterTypes.DiasAtraso) > 0)
            {
                AddToControls(delegate
                {
                    return _RPTFilterDiasAtraso.GetFilter();
                });
            }
            
        }

        private void InitFilters()
        {
            if ((_filters & RPTFilterTypes.AnoMes) > 0)
                _RPTFilterAnoMes = new RPTFilterAnoMes();
            
            // Data_Limites keeps the default Option. Data, and then DataIntervaloSemana, are
            // considered only when the flags before them are clear, and each sets its own Option.
            if ((_filters & RPTFilterTypes.Data_Limites) > 0)
                _RPTFilterDataIntervalo = new RPTFilterDataIntervalo();
            else
                if ((_filters & RPTFilterTypes.Data) > 0)
                {
                    _RPTFilterDataIntervalo = new RPTFilterDataIntervalo();
                    _RPTFilterDataIntervalo.Option = RPTFilterDataIntervalo.FilterDataIntervalOptions.Data;
                }
                else
                    if ((_filters & RPTFilterTypes.DataIntervaloSemana) > 0)
                    {
                        _RPTFilterDataIntervalo = new RPTFilterDataIntervalo();
                        _RPTFilterDataIntervalo.Option = RPTFilterDataIntervalo.FilterDataIntervalOptions.DataIntervaloSemana;
                    }
            if ((_filters & RPTFilterTypes.Refeitorios) > 0)
                _RPTFilterRefeitorios = new RPTFilterRefeitorios();

            if ((_filters & RPTFilterTypes.TrueFalse) > 0)
                _RPTFilterTrueFalse = new RPTFilterTrueFalse();

            if ((_filters & RPTFilterTypes.Postos) > 0)
                _RPTFilterPostos = new RPTFilterPostos();
            
            if ((_filters & RPTFilterTypes.Utilizadores) > 0)
            {
                // Each of the four user flags builds a new user filter with its own Filter value.
                // When several are set, the field keeps the last one tested, in the order
                // Utilizadores, Alunos, Funcionarios, Professores.
                _RPTFilterUtilizador = new RPTFilterUtilizador();
                _RPTFilterUtilizador.Filter = RPTFilterUtilizador.Filters.Todos;
            }

            if ((_filters & RPTFilterTypes.Utilizadores_Alunos) > 0)
            {
                _RPTFilterUtilizador = new RPTFilterUtilizador();
                _RPTFilterUtilizador.Filter = RPTFilterUtilizador.Filters.Aluno;
            }

            if ((_filters & RPTFilterTypes.Utilizadores_Funcionarios) > 0)
            {
                _RPTFilterUtilizador = new RPTFilterUtilizador();
                _RPTFilterUtilizador.Filter = RPTFilterUtilizador.Filters.Funcionario;
            }

            if ((_filters & RPTFilterTypes.Utilizadores_Professores) > 0)
            {
                _RPTFilterUtilizador = new RPTFilterUtilizador();
                _RPTFilterUtilizador.Filter = RPTFilterUtilizador.Filters.Professor;
            }

            if ((_filters & RPTFilterTypes.Utilizadores_Grupos) > 0)
                _RPTFilterUtilizadorGrupos = new RPTFilterUtilizadorGrupos();

            if ((_filters & RPTFilterTypes.Utilizadores_Escaloes) > 0)
                _RPTFilterUtilizadoresEscaloes = new RPTFilterUtilizadoresEscaloes();

            if ((_filters & RPTFilterTypes.Turmas) > 0)
                _RPTFilterTurmas = new RPTFilterTurmas();

            if ((_filters & RPTFilterTypes.Produto_Grupos) > 0)
                _RPTFilterProdutoGrupos = new RPTFilterProdutoGrupos();
            
            if ((_filters & RPTFilterTypes.Produtos) > 0)
            {
                _RPTFilterProdutos = new RPTFilterProdutos();
                // The report's Opcoes value is cast to the product option enum. Under the form
                // constructor there is no report, so the filter keeps its default Option.
                if (_rpt != null)
                    _RPTFilterProdutos.Option = (RPTFilterProdutos.FilterProdutoOptions)_rpt.Opcoes;
            }
            
            if ((_filters & RPTFilterTypes.Clientes) > 0)
                _RPTFilterClientes = new RPTFilterClientes();
            else
                if ((_filters & RPTFilterTypes.Clientes_e_Dependentes) > 0)
                {
                    _RPTFilterClientes = new RPTFilterClientes();
                    // Clientes_e_Dependentes selects Com_Dependentes, while plain Clientes keeps
                    // the filter's default.
                    _RPTFilterClientes.Filter = RPTFilterClientes.Filters.Com_Dependentes;
                }

            if ((_filters & RPTFilterTypes.Planos) > 0)
                _RPTFilterPlanos = new RPTFilterPlanos();

            if ((_filters & RPTFilterTypes.Balancete) > 0)
                _RPTFilterBalancete = new RPTFilterBalancete();

            if ((_filters & RPTFilterTypes.Signature) > 0)
            {
                _RPTFilterSignature = new RPTFilterSignature();
                // This is the same Opcoes cast as for products, here into the signature options.
                if (_rpt != null)
                    _RPTFilterSignature.Option = (RPTFilterSignature.Options)_rpt.Opcoes;
            }

            if ((_filters & RPTFilterTypes.DiasAtraso) > 0)
            {
                _RPTFilterDiasAtraso = new RPTFilterDiasAtraso();
            }
            
        }

        private void AddToControls(DCreateFilterControl dControl)
        {
            // Nothing is added when no delegate is given.
            if (dControl == null) return;

            // The delegate runs here, immediately, so the filter's current NotList and other
            // settings shape the control.
            Control ret = dControl();

            int top = 10;
            int left = 5;

            // An exact MioGroupBox is shifted 4 pixels right to (9, 10); the comparison is by
            // exact type, so a subclass does not match. Any other control goes to (5, 10).
            if (ret.GetType() == typeof(QuabeLor.Forms.Containers.MioGroupBox))
                ret.Location = new System.Drawing.Point(left + 4, top);
            else
                ret.Location = new System.Drawing.Point(left, top);

            Controls.Add(ret);
        }
    }
}

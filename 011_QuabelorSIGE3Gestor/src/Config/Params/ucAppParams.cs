/*
 * Shows configuration parameters in a grid, one row per ConfigParam, with its station name, its
 * application name and a value column whose text depends on the data type held in ParamRow. Init
 * builds the ConfigParamList, can narrow it to a set of keys, loads the grid and wires the Insert,
 * Update and Delete commands to Execute. ListSelect fills the list only when a filter key has been
 * given through FilterByKey, so that call must come before the grid is loaded or refreshed.
 * FormatValueCol turns each stored string into display text in one of three ways: direct
 * formatting, matching against an enum list, or loading the referenced record and reading its
 * name. Selection changes, refreshes and edits all reload the list or rebuild the value column.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using QuabeLor;
using QuabeLor.Types.Enums;
using QuabeLor.Types.Enums2;
using QuabeLor.Business;
using QuabeLor.Forms;
using QuabeLor.Forms.Data;
using QuabeLor.Business.Config.Params;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Config.Operadores;
using QuabeLor.Business;
using QuabeLor.Business.Escaloes;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Business.Produtos.Refeicoes;
using QuabeLor.Sige3.Business;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Autocarros;
using QuabeLor.Forms.Common;
using QuabeLor.Resources;
using System.Data;
using QuabeLor.Business.Ferias;
using QuabeLor.Strings;
using QuabeLor.BusinessLayer.Enums;
using QuabeLor.Business.Utilizadores.Avencas.Periodicidade;
using QuabeLor.Business.Produtos.PlanoProfiles;
using QuabeLor.Business.Planos;
using QuabeLor.Business.Terceiros;
using Core.Utils;
using QuabeLor.Business.Config.RedeSIGE.Postos;
using QuabeLor.Business.Config.RedeSIGE;
using QuabeLor.Business.Turmas;

namespace QuabeLor.SIGE3.Gestor.Config.Params
{
    public partial class ucAppParams : ListBase
    {
        /// <summary>
        /// Collection bound to the grid; ListSelect refills it in place, and the keys overload of
        /// Init replaces it with a narrowed copy.
        /// </summary>
        ConfigParamList lista;
        /// <summary>
        /// Gates the Insert action in Execute; while false, choosing Insert does nothing.
        /// </summary>
        bool _canInsert = false;
        /// <summary>
        /// Backing field for ParamRow. GridAddRows and LoadValor read this field directly rather
        /// than the property, so the value column is only built once ParamRow has been set or its
        /// getter has run.
        /// </summary>
        ParamRow _paramRow;
        /// <summary>
        /// While empty, ListSelect clears the list instead of loading, so the grid shows no rows.
        /// </summary>
        string FilterKey = "";
        /// <summary>
        /// Null when no key restriction applies; otherwise ListSelect reapplies this restriction
        /// after each reload by key.
        /// </summary>
        List<string> _keys = null;
        private System.ComponentModel.IContainer components = null;

        public ucAppParams()
        {
            InitializeComponent();
            // Any change of grid selection rewrites the formatted value column.
            grid.OnSearchGridSelectionChanged += new MioDataGridSearch._OnSearchGridSelectionChanged(grid_OnSearchGridSelectionChanged);
        }

        /// <summary>
        /// The selection state is ignored; every change recomputes column 2 for all rows, not just
        /// the selected one.
        /// </summary>
        void grid_OnSearchGridSelectionChanged(MioDataGridSearch.GridRowSelectionStates state)
        {
            LoadValor();
        }

        [System.ComponentModel.Browsable(false)]
        public bool CanInsert
        {
            get { return this._canInsert; }
            set { this._canInsert = value; }
        }

        /// <summary>
        /// Reading this property creates a default ParamRow when none was set, so callers such as
        /// Execute always get an instance.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public ParamRow ParamRow
        {
            get { return this.GetParamRow(); }
            set { this._paramRow = value; }
        }

        private ParamRow GetParamRow()
        {
            if (this._paramRow == null)
                this._paramRow = new ParamRow();

            return this._paramRow;
        }

        /// <summary>
        /// The list must exist before LoadGrid, because ListSelect works on it. Command codes 01 to
        /// 03 match the menu item codes added in InitMenu, and all three go to Execute, which
        /// resolves the action from the sender.
        /// </summary>
        public override void Init(FormMioBase frm, object tag)
        {
            base.Init(frm, tag);
            OnGridResize += new QuabeLor.Forms.Event(ucParamList_OnGridResize);
            lista = new ConfigParamList(Sige3AppBase.Database);
            LoadGrid();

            // Each command is registered with a null final argument and shares the single Execute
            // handler.
            this.Form.Commands.Set("01", ActionType.Insert, new EventHandlerCommand(Execute), null);
            this.Form.Commands.Set("02", ActionType.Update, new EventHandlerCommand(Execute), null);
            this.Form.Commands.Set("03", ActionType.Delete, new EventHandlerCommand(Execute), null);
            this.Form.Commands.NewControl(this);
            // Runs after NewControl so the command set is checked against this control.
            this.Form.Commands.RunTester();
        }

        /// <summary>
        /// Same setup as the base Init, but the parameter list is restricted to the given keys; a
        /// null array falls back to the unrestricted Init.
        /// </summary>
        public void Init(FormMioBase frm, object tag, string[] keys)
        {
            if (keys == null)
            {
                Init(frm, tag);
                return;
            }

            List<string> keysList = new List<string>(keys);
            base.Init(frm, tag);
            OnGridResize += new QuabeLor.Forms.Event(ucParamList_OnGridResize);
            lista = new ConfigParamList(Sige3AppBase.Database);
            // A second list receives only the matching entries of the freshly constructed one,
            // then replaces it. For example, keys {"A","B"} against entries A and C keep only A.
            ConfigParamList _list = new ConfigParamList(Sige3AppBase.Database);
            _list.AddRange(lista.FindAll(p => keysList.Contains(p.Chave)));
            lista = _list;
            // Stored so that ListSelect applies the same key restriction after each reload by
            // filter key.
            _keys = keysList;
            LoadGrid();

            this.Form.Commands.Set("01", ActionType.Insert, new EventHandlerCommand(Execute), null);
            this.Form.Commands.Set("02", ActionType.Update, new EventHandlerCommand(Execute), null);
            this.Form.Commands.Set("03", ActionType.Delete, new EventHandlerCommand(Execute), null);
            this.Form.Commands.NewControl(this);
            this.Form.Commands.RunTester();
        }

        /// <summary>
        /// Each menu item carries its ActionType in the context menu Tag, which Execute reads when
        /// the sender is a ToolStripDropDownItem. The codes 01 to 03 tie the items to the commands
        /// set in Init.
        /// </summary>
        public override void InitMenu()
        {
            Menu_Add_Item(QuabeLor.Strings.MioResources.Novo, "01", QuabeLor.Resources.Resources.GetIcon("Documento_novo"), ItemsTipo.Action_Bar).ContextmenuItem.Tag = ActionType.Insert;
            Menu_Add_Item(QuabeLor.Strings.MioResources.Alterar, "02", QuabeLor.Resources.Resources.GetIcon("editar"), ItemsTipo.Action).ContextmenuItem.Tag = ActionType.Update;
            Menu_Add_Item(QuabeLor.Strings.MioResources.Eliminar, "03", QuabeLor.Resources.Resources.GetIcon("eliminar"), ItemsTipo.Action_Delete).ContextmenuItem.Tag = ActionType.Delete;
            Menu.Items.Add(new ToolStripSeparator());
            // A refresh request only rebinds the data through RefreshList and does not recreate
            // the fixed columns.
            OnRefresh += new QuabeLor.Forms.Event(ucAppParams_OnRefresh);
        }

        /// <summary>
        /// Meant for the first load: GridFormat adds the station and application columns on every
        /// call, so reloads go through RefreshList instead.
        /// </summary>
        protected override void LoadGrid()
        {
            SetCursorWait(true);
            ListSelect();
            GridFormat();
            SetCursorWait(false);
        }

        /// <summary>
        /// Reloads the list and rebinds the rows while keeping the existing columns; Execute also
        /// calls it after every edit.
        /// </summary>
        public void RefreshList()
        {
            SetCursorWait(true);
            ListSelect();
            GridAddRows();
            SetCursorWait(false);
        }

        /// <summary>
        /// The two fixed columns are bound by DataPropertyName to the names that ListSelect fills
        /// in. The value column is added afterwards by GridAddRows, and only when a ParamRow
        /// exists.
        /// </summary>
        protected override void GridFormat()
        {
            grid.ClearSelection();
            grid.Columns.Add("0", MioResources.Posto);
            grid.Columns.Add("1", MioResources.Aplicacao);
            SetColumnAlign(grid.Columns[0], DataGridViewContentAlignment.MiddleLeft);
            SetColumnAlign(grid.Columns[1], DataGridViewContentAlignment.MiddleLeft);
            grid.Columns[0].DataPropertyName = "PostoNome";
            grid.Columns[1].DataPropertyName = "AplicacaoNome";
            GridAddRows();
        }

        /// <summary>
        /// Adds the unbound value column at index 2. When three columns already exist, the old
        /// value column is removed first, so repeated rebinds keep exactly one.
        /// </summary>
        private void CreateColumnByType(DataTypes _paramRowType)
        {
            if (grid.Columns.Count == 3)
                grid.Columns.RemoveAt(2);

            DataGridViewTextBoxColumn _column = new DataGridViewTextBoxColumn();
            _column.HeaderText = MioResources.Valor;
            grid.Columns.Add(_column);
            // The new column is unbound, so its cells have to be filled by hand from each row's
            // bound item.
            LoadColumnWithFormattedValues(_paramRowType);
        }

        /// <summary>
        /// Recomputes the value column with the type of the current ParamRow; it relies on the
        /// value column already existing at index 2.
        /// </summary>
        public void LoadValor()
        {
            LoadColumnWithFormattedValues(this._paramRow.Tipo);
        }

        /// <summary>
        /// Each row's DataBoundItem is the ConfigParam behind it, and its raw Valor string is
        /// formatted into cell [2, i]. The column index is fixed, so it must be the one
        /// CreateColumnByType added.
        /// </summary>
        private void LoadColumnWithFormattedValues(DataTypes _paramRowType)
        {           
            for (int i = 0; i < grid.Rows.Count; i++)
            {
                grid[2, i].Value = FormatValueCol(_paramRowType, ((ConfigParam)grid.Rows[i].DataBoundItem).Valor);
            }
        }

        /// <summary>
        /// Maps one stored value to display text by data type. Free-text types are returned as they
        /// are, enum types are matched by number with a default name as fallback, and ID types load
        /// the referenced record and return its name. Unlisted types yield an empty string.
        /// </summary>
        private string FormatValueCol(DataTypes _paramRowType, string value)
        {
            List<object> _lista; 
            AcessoRegra _accesso;
            
            switch (_paramRowType)
            {
                case DataTypes.Bool:
                    // Case-insensitive on "true": "1", "True" and "TRUE" give Activo, while "0",
                    // "false" or any other text give Inactivo.
                    return (value.ToString() == "1" || value.ToString().ToLower() == "true") ? MioResources.Activo : MioResources.Inactivo;
                case DataTypes.Double:
                    // The string is parsed as a decimal and then formatted back through MioConv.
                    return MioConv.ToStr(MioConv.ToDecimal(value));
                case DataTypes.Int:
                    return MioConv.ToStr(MioConv.ToDouble(value));
                case DataTypes.String:
                case DataTypes.Link:
                    return value.ToString();
                case DataTypes.POSModos:
                    // Linear search of the EnumItem list for the entry whose Value equals the
                    // number stored. When none matches, the name of a fixed default member is
                    // returned instead of an empty string. The next six cases follow the same
                    // pattern with their own lists and defaults.
                    _lista = EnumList.POSModos;
                    for (int i = 0; i < _lista.Count; i++)
                        if (MioConv.ToInt(value) == ((EnumItem)_lista[i]).Value)
                            return ((EnumItem)_lista[i]).Nome;
                    return QuabeLor.Business.MioApplication.SIGE.POS.Modos.NaoAssociado.ToString();
                case DataTypes.InputModos:
                    _lista = EnumList.EnumUniflowKeyTipos;
                    for (int i = 0; i < _lista.Count; i++)
                        if (MioConv.ToInt(value) == ((EnumItem)_lista[i]).Value)
                            return ((EnumItem)_lista[i]).Nome;
                    return Types.Enums.UniflowKeyTipos.CartaoVeda.ToString();

                case DataTypes.RefeitorioModo:
                    _lista = EnumList.RefeitorioModos;
                    for (int i = 0; i < _lista.Count; i++)
                        if (MioConv.ToInt(value) == ((EnumItem)_lista[i]).Value)
                            return ((EnumItem)_lista[i]).Nome;
                    return QuabeLor.BusinessLayer.RefeitorioModos.Normal.ToString();
                case DataTypes.GridUtilizadorTipo:
                    _lista = EnumList.GridUtilizadorTipos;
                    for (int i = 0; i < _lista.Count; i++)
                        if (MioConv.ToInt(value) == ((EnumItem)_lista[i]).Value)
                            return ((EnumItem)_lista[i]).Nome;
                    return GridUtilizadorTipos.Cliente.ToString(); 
                case DataTypes.ImprimePreVendaTipo:
                    _lista = EnumList.ImprimePreVendaTipos;
                    for (int i = 0; i < _lista.Count; i++)
                        if (MioConv.ToInt(value) == ((EnumItem)_lista[i]).Value)
                            return ((EnumItem)_lista[i]).Nome;
                    return Types.Enums.ImprimePreVendaTipos.Nenhum.ToString(); 
                case DataTypes.FuncionamentoSistemaTipo:
                    _lista = EnumList.FuncionamentoSistemaTipos;
                    for (int i = 0; i < _lista.Count; i++)
                        if (MioConv.ToInt(value) == ((EnumItem)_lista[i]).Value)
                            return ((EnumItem)_lista[i]).Nome;
                    return Types.Enums.FuncionamentoSistemaTipos.SomenteLinux.ToString();
                case DataTypes.PinRegraAtrib:
                    _lista = EnumList.PINRegraAtribuicao;
                    for (int i = 0; i < _lista.Count; i++)
                        if (MioConv.ToInt(value) == ((EnumItem)_lista[i]).Value)
                            return ((EnumItem)_lista[i]).Nome;
                    return Types.Enums.PINRegraAtribuicao.Gerado.ToString();

                // The ID cases convert the string to a number and look up the referenced record;
                // each helper defines what comes back when nothing is found.
                case DataTypes.PerfilID:
                    return GetPerfilNome(MioConv.ToLong(value));
                case DataTypes.GrupoUtilizadorID:
                    return GetUtilizadorGrupoNome(MioConv.ToLong(value));
                case DataTypes.GrupoID:
                    return GetProdutoGrupoNome(MioConv.ToLong(value));

                case DataTypes.Text_MultiLine:
                case DataTypes.Toponimo:
                    return value.ToString();

                // The password text is hidden by length: "abc" becomes "***", and an empty value
                // gives an empty string.
                case DataTypes.TextPassword:
                case DataTypes.TextoPasswordChars:
                    return "".PadLeft(value.Length, '*');
                case DataTypes.OperadorID:
                    return GetOperadorNome(MioConv.ToLong(value));

                case DataTypes.PlanocodigoID:
                    return GetPlanoCodigoNome(MioConv.ToLong(value));
                case DataTypes.ClienteID:
                    return GetClienteNome(MioConv.ToLong(value));
                case DataTypes.OutraUtilizadorID:
                    return GetUtilizadorOutroNome(MioConv.ToLong(value));
                case DataTypes.LanguageID:
                    // Generic lookups load the entity through GetNome and read its property named
                    // "Nome" by reflection.
                    return GetNome<QuabeLor.Business.MultiLanguage.Language>(value, "Nome");
                case DataTypes.PlanoID:
                case DataTypes.PlanoCorrentistaID:
                    return GetNome<Plano>(value, "Nome");
                case DataTypes.EntidadeID:
                    return GetNome<QuabeLor.Business.Entidades.Entidade>(value, "Nome");
                case DataTypes.ModosPagamentoID:
                    return GetNome<QuabeLor.Business.Documentos.ModoPagamento>(value, "Nome");

                case DataTypes.AvencaPeriodicidadeID:
                    return GetPeriodicidadeNome(MioConv.ToLong(value));
                case DataTypes.RefeitorioID:
                    return GetRefeitorioNome(MioConv.ToLong(value));
                // Every document-series setting, whatever its purpose, is shown with the same
                // series name lookup.
                case DataTypes.TipoDocumentoSerieID:
                case DataTypes.DocumentoSerieID:
                case DataTypes.RefeicaoDocumentoID:
                case DataTypes.AvencaDocumentoID:
                case DataTypes.RefParticularDocumentoID:
                case DataTypes.MultiDocumentoID:
                case DataTypes.MixDocumentoID:
                case DataTypes.TerceiroDocumentoID:
                case DataTypes.RespostaMBDOCID:
                case DataTypes.RespostaSIBSDOCID:
                case DataTypes.RefAvulsaDocumentoID:
                case DataTypes.PosImportDocumentoID:
                case DataTypes.EmissaoRefeicoesDocumentoID:
                case DataTypes.ReciboDocumentoID:
                case DataTypes.NotaCreditoDocumentoID:
                case DataTypes.CarregamentoDocumentoID:
                case DataTypes.ParqueDocumentoID:
                case DataTypes.AutocarroDocumentoID:
                case DataTypes.VisitanteDocumentoID:
                case DataTypes.CartaoDocumentoID:
                case DataTypes.ReservaDocumentoID:
                case DataTypes.FeriasDocumentoID:
                case DataTypes.TipoDocumentoSerieIDExport:
                    return GetTipoDocSerieNome(MioConv.ToLong(value));

                case DataTypes.POSPaginaID:
                    return GetPOSPaginaNome(MioConv.ToLong(value));
                case DataTypes.CartaoPedidoTipo:
                    return GetCartaoPedidoTipo(MioConv.ToInt(value));
                case DataTypes.TipoServicoSMS:
                    return GetTipoServicoSMS(MioConv.ToInt(value));
                case DataTypes.MultiCartaoTipo:
                    return GetMultiCartaoTipos(MioConv.ToInt(value));
                case DataTypes.Format:
                    return value.ToString();
                case DataTypes.PorteiroParams:
                    return GetPorteiroParam(MioConv.ToInt(value));
                case DataTypes.ContaTipo:
                    return GetContaTipo(MioConv.ToInt(value));
                case DataTypes.TipoDocumento:
                    return GetTipoDocumentos(MioConv.ToInt(value));
                case DataTypes.TipoDocumentosSingular:
                    return GetTipoDocumentos(MioConv.ToInt(value));
                case DataTypes.FuncionamentoCodigoBarrasTipo:
                    return GetFuncionamentoCodigoBarras(MioConv.ToInt(value));
                case DataTypes.ReferenciaMBTipo:
                    return GetReferenciaMBTipo(MioConv.ToInt(value));
                case DataTypes.TR2000_TipoSige3:
                    return GetTr2000Sige(MioConv.ToInt(value));
                case DataTypes.LoginAcessoTipo:
                    return GetLoginAcesso(MioConv.ToInt(value));
                case DataTypes.PlataformaMBTipo:
                    return GetTipoPlataformaPagamentos(MioConv.ToInt(value));
                case DataTypes.APIPagamentoTipo:
                    return GetAPIPagamentoTipos(MioConv.ToInt(value));
                case DataTypes.TipoRefeicao:
                    return GetTipoRefeicoes(MioConv.ToInt(value));
                case DataTypes.PrecoCusto:
                    // The number is cast to TipoPrecoCusto and the label comes from
                    // EnumList.GetCusto.
                    return QuabeLor.BusinessLayer.Enums.EnumList.GetCusto((QuabeLor.Business.Produtos.TipoPrecoCusto)MioConv.ToInt(value));
                case DataTypes.ProdutoID:
                case DataTypes.ProdutoDefeitoID:
                case DataTypes.ProdutoIDComplementar:
                case DataTypes.ProdutoIDExtra:
                case DataTypes.ProdutoCreditoID:
                    return GetProdutoNome(MioConv.ToLong(value));
                case DataTypes.PeriodoID:
                    return GetRefeicaoPeriodo(MioConv.ToLong(value));
                case DataTypes.PerfilFeriasID:
                    return GetPerfilFerias(MioConv.ToLong(value));
                case DataTypes.UtilizadorEscalaoID:
                    return GetUtilizadorEscalao(MioConv.ToLong(value));
                case DataTypes.ParagemID:
                    return GetParagem(MioConv.ToLong(value));
                case DataTypes.AcessoPontoID:
                    return GetAcessoPonto(MioConv.ToLong(value));
                case DataTypes.AcessoLocalID:
                    return GetAcessoLocal(MioConv.ToLong(value));
                case DataTypes.EscalaoID:
                    return GetEscalao(MioConv.ToLong(value));
                case DataTypes.UtilizadorClasseID:
                    return GetClasse(MioConv.ToLong(value));
                case DataTypes.PostoID:
                    return GetPosto(MioConv.ToLong(value));
                case DataTypes.TabelaPrecoID:
                    return GetTabelaPReco(MioConv.ToLong(value));
                case DataTypes.CentroCustoID:
                    return GetCentroCusto(MioConv.ToLong(value));
                case DataTypes.TurmaID:
                    return GetTurma(MioConv.ToLong(value));
                case DataTypes.AcessoRegraID:
                    // Loaded directly by ID; when no rule is found, the cell shows an empty
                    // string.
                    _accesso = QuabeLor.Business.ControloAcessos.AcessoRegra.GetByID(Sige3AppBase.Database, MioConv.ToLong(value));
                    return _accesso == null ? "" : _accesso.Nome;

                // Any data type without a case falls through to the empty string returned below.
                default:
                    break;
            }

            return "";
        }

        /// <summary>
        /// The number is cast to the enum and its member name is shown; the two helpers that follow
        /// work the same way.
        /// </summary>
        private string GetTr2000Sige(int p)
        {
            return ((QuabeLor.Business.Imports.Tr2000SigeTipos)p).ToString();
        }

        private string GetLoginAcesso(int p)
        {
            return ((QuabeLor.Business.Web.LoginAcessoTipos)p).ToString();
        }
        private string GetTipoPlataformaPagamentos(int p)
        {
            return ((QuabeLor.Types.Enums2.PlataformaPagamentosTipos)p).ToString();
        }

        /// <summary>
        /// Two members get fixed display labels; every other value shows the enum member name.
        /// </summary>
        private string GetTipoRefeicoes(int p)
        {
            switch ((QuabeLor.Business.Menus.TipoRefeicoes)p)
            {
                case QuabeLor.Business.Menus.TipoRefeicoes.ProdutoRefeição:
                    return "Refeições";
                case QuabeLor.Business.Menus.TipoRefeicoes.ProdutoMenu:
                    return "Menus seleção na linha";
            }

            return ((QuabeLor.Business.Menus.TipoRefeicoes)p).ToString();
        }

        private string GetAPIPagamentoTipos(int p)
        {
            return ((QuabeLor.Business.APIPagamentoTipos)p).ToString();
        }

        /// <summary>
        /// The built-in POS pages have fixed IDs and names that need no database access. Any other
        /// ID is loaded from the database and its stored name is returned.
        /// </summary>
        private string GetPOSPaginaNome(long ID)
        {
            switch (ID)
            {
                case QuabeLor.Business.SIGE3.POS.Paginas.POSPagina.PaginaRefeicoesID:
                    return QuabeLor.Business.SIGE3.POS.Paginas.POSPagina.NomePaginaRefeicoes;
                case QuabeLor.Business.SIGE3.POS.Paginas.POSPagina.PaginaAutocarrosID:
                    return QuabeLor.Business.SIGE3.POS.Paginas.POSPagina.NomePaginaAutocarros;
                case QuabeLor.Business.SIGE3.POS.Paginas.POSPagina.PaginaParquePosID:
                    return QuabeLor.Business.SIGE3.POS.Paginas.POSPagina.NomePaginaParquePos;
                case QuabeLor.Business.SIGE3.POS.Paginas.POSPagina.PaginaParquePreID:
                    return QuabeLor.Business.SIGE3.POS.Paginas.POSPagina.NomePaginaParquePre;
                case QuabeLor.Business.SIGE3.POS.Paginas.POSPagina.PaginaMenuEmentasID:
                    return QuabeLor.Business.SIGE3.POS.Paginas.POSPagina.NomePaginaMenuEmentas;

            }

            QuabeLor.Business.SIGE3.POS.Paginas.POSPagina pagina = new QuabeLor.Business.SIGE3.POS.Paginas.POSPagina(Sige3AppBase.Database);
            pagina.Select(ID);
            return pagina.Nome;
        }

        /// <summary>
        /// Loads the holiday profile by ID and returns its name, with no check for a missing
        /// record.
        /// </summary>
        private string GetPerfilFerias(long perfilFeriasID)
        {
            QuabeLor.Business.Ferias.FeriasPerfil _perfilFerias = new QuabeLor.Business.Ferias.FeriasPerfil(Sige3AppBase.Database);
            _perfilFerias.Select(perfilFeriasID);
            return _perfilFerias.Nome;
        }

        /// <summary>
        /// Uses GetByID, which can return null; in that case the method returns an empty string.
        /// </summary>
        private string GetUtilizadorEscalao(long escalaoID)
        {
            QuabeLor.Business.Escaloes.dbEscalao _escalao = QuabeLor.Business.Escaloes.dbEscalao.GetByID(Sige3AppBase.Database, escalaoID);
            if (_escalao == null)
                return "";

            return _escalao.Nome;
        }

        /// <summary>
        /// Loads a product by ID and returns its description, the same as GetProdutoNome.
        /// </summary>
        private string GetProdutoRefeicao(long ProdutoID)
        {
            QuabeLor.Business.Produtos.Produto _prod = new QuabeLor.Business.Produtos.Produto(Sige3AppBase.Database);
            _prod.Select(ProdutoID);
            return _prod.Descricao;
        }

        /// <summary>
        /// Returns the combined type and series name of the loaded TipoDocumentoSerie.
        /// </summary>
        private string GetTipoDocSerieNome(long tipoDocSerieID)
        {
            QuabeLor.Business.Documentos.Tipos.TipoDocumentoSerie _tipodocserie = new QuabeLor.Business.Documentos.Tipos.TipoDocumentoSerie(Sige3AppBase.Database);
            _tipodocserie.Select(tipoDocSerieID);
            return _tipodocserie.TipoNomeSerieNome;
        }

        /// <summary>
        /// This and the lookups below load the whole table, scan it for a matching ID and return
        /// the first match's name. An empty string means not found. Each call is a full read, and
        /// it runs once per grid row.
        /// </summary>
        private string GetRefeicaoPeriodo(long prodPeriodoID)
        {
            ProdPeriodoList _prodPeriodoList = new ProdPeriodoList(Sige3AppBase.Database);
            _prodPeriodoList.SelectAll();
            for (int i = 0; i < _prodPeriodoList.Count; i++)
                if (_prodPeriodoList[i].ProdPeriodoID == prodPeriodoID)
                    return _prodPeriodoList[i].Nome;
            return "";
        }

        private string GetParagem(long ID)
        {
            BusParagemList _paragens = new BusParagemList(Sige3AppBase.Database);
            _paragens.SelectAll();
            for (int i = 0; i < _paragens.Count; i++)
                if (_paragens[i].ID == ID)
                    return _paragens[i].Designacao;
            return "";
        }

        private string GetAcessoPonto(long ID)
        {
            AcessoPontoList _pontos = new AcessoPontoList(Sige3AppBase.Database);
            _pontos.SelectAll();
            for (int i = 0; i < _pontos.Count; i++)
                if (_pontos[i].ID == ID)
                    return _pontos[i].Nome;
            return "";
        }
        private string GetAcessoLocal(long ID)
        {
            AcessoLocalList _locais = new AcessoLocalList(Sige3AppBase.Database);
            _locais.SelectAll();
            for (int i = 0; i < _locais.Count; i++)
                if (_locais[i].ID == ID)
                    return _locais[i].Nome;
            return "";
        }

        private string GetEscalao(long ID)
        {
            EscalaoList _escalao = new EscalaoList(Sige3AppBase.Database);
            _escalao.SelectAll();
            for (int i = 0; i < _escalao.Count; i++)
                if (_escalao[i].ID == ID)
                    return _escalao[i].Nome;
            return "";
        }
        private string GetClasse(long ID)
        {
            UtilizadorClasseList _classe = new UtilizadorClasseList(Sige3AppBase.Database);
            _classe.SelectAll();
            for (int i = 0; i < _classe.Count; i++)
                if (_classe[i].ID == ID)
                    return _classe[i].Nome;
            return "";
        }
        private string GetPosto(long ID)
        {
            PostoList _posto = new PostoList(Sige3AppBase.Database);
            _posto.SelectAll();
            for (int i = 0; i < _posto.Count; i++)
                if (_posto[i].ID == ID)
                    return _posto[i].Nome;
            return "";
        }
        private string GetTabelaPReco(long ID)
        {
            TabelaPrecoList _tabelas = new TabelaPrecoList(Sige3AppBase.Database);
            _tabelas.SelectAll();
            for (int i = 0; i < _tabelas.Count; i++)
                if (_tabelas[i].ID == ID)
                    return _tabelas[i].Nome;
            return "";
        }
        /// <summary>
        /// Cost centres return their Descricao rather than a Nome.
        /// </summary>
        private string GetCentroCusto(long ID)
        {
            QuabeLor.Business.CentroCustos.CentroCustoList _ccusto = new QuabeLor.Business.CentroCustos.CentroCustoList(Sige3AppBase.Database);
            _ccusto.SelectAll();
            for (int i = 0; i < _ccusto.Count; i++)
                if (_ccusto[i].ID == ID)
                    return _ccusto[i].Descricao;
            return "";
        }
        /// <summary>
        /// Only classes of the current PC's establishment are searched, so an ID from another
        /// establishment shows empty. A match shows year and name, for example "7 - A".
        /// </summary>
        private string GetTurma(long ID)
        {
            TurmaList _turmas = new TurmaList(Sige3AppBase.Database);
            _turmas.SelectByEstablecimento(QuabeLor.Business.MioApplication.PostoPC.refEstablecimento);
            for (int i = 0; i < _turmas.Count; i++)
                if (_turmas[i].ID == ID)
                    return _turmas[i].AnoNome + " - " + _turmas[i].Nome;
            return "";
        }
        /// <summary>
        /// Casts the number to the card request enum and shows the member name; if that throws, the
        /// name of Refeição is shown instead.
        /// </summary>
        private string GetCartaoPedidoTipo(int pedidoTipo)
        {
            try
            {
                QuabeLor.Business.Cartoes.Pedidos.CartaoPedidoTipos _tipo = (QuabeLor.Business.Cartoes.Pedidos.CartaoPedidoTipos)pedidoTipo;
                return _tipo.ToString();
            }
            catch 
            {
                QuabeLor.Business.Cartoes.Pedidos.CartaoPedidoTipos _tipo = QuabeLor.Business.Cartoes.Pedidos.CartaoPedidoTipos.Refeição;
                return _tipo.ToString();
            }
        }

        /// <summary>
        /// The label comes from EnumList.GetContaTipos; if it throws, the name of ContaTipos.Normal
        /// is shown.
        /// </summary>
        private string GetContaTipo(int contatipo)
        {
            try
            {
                return QuabeLor.BusinessLayer.Enums.EnumList.GetContaTipos((QuabeLor.Business.Utilizadores.Contas.ContaTipos)contatipo);
            }
            catch
            {
                return (QuabeLor.Business.Utilizadores.Contas.ContaTipos.Normal).ToString();
            }
        }

        /// <summary>
        /// Used by both document-type settings. The label comes from EnumList.Format, with the name
        /// of TiposDocumento.Nenhum as the fallback when it throws.
        /// </summary>
        private string GetTipoDocumentos(int tipo)
        {
            try
            {
                return QuabeLor.BusinessLayer.Enums.EnumList.Format((QuabeLor.Types.Enums2.TiposDocumento)tipo);
            }
            catch
            {
                return (QuabeLor.Types.Enums2.TiposDocumento.Nenhum).ToString();
            }
        }

        /// <summary>
        /// Shows the member name of the gate parameter enum, falling back to ObrigarLer when an
        /// exception occurs.
        /// </summary>
        private string GetPorteiroParam(int param)
        {
            try
            {
                QuabeLor.Business.Utilizadores.Visitantes.PorteiroParamsVisitante p = (QuabeLor.Business.Utilizadores.Visitantes.PorteiroParamsVisitante)param;
                return p.ToString();
            }
            catch
            {
                QuabeLor.Business.Utilizadores.Visitantes.PorteiroParamsVisitante _param = QuabeLor.Business.Utilizadores.Visitantes.PorteiroParamsVisitante.ObrigarLer;
                return _param.ToString();
            }
        }
        
        private string GetTipoServicoSMS(int tipo)
        {
            try
            {
                QuabeLor.Business.SMS.TipoServicoSms _param = (QuabeLor.Business.SMS.TipoServicoSms)tipo;
                return _param.ToString();
            }
            catch
            {
                return (QuabeLor.Business.Utilizadores.Contas.ContaTipos.Normal).ToString();
            }
        }

        private string GetMultiCartaoTipos(int tipo)
        {
            try
            {
                QuabeLor.Business.Cartoes.MultiCartaoTipos param = (QuabeLor.Business.Cartoes.MultiCartaoTipos)tipo;
                return param.ToString();
            }
            catch
            {
                return (QuabeLor.Business.Utilizadores.Contas.ContaTipos.Normal).ToString();
            }
        }

        /// <summary>
        /// Unlike the other enum helpers, an exception here gives an empty string.
        /// </summary>
        private string GetFuncionamentoCodigoBarras(int fcb)
        {
            try
            {
                QuabeLor.Types.Enums.FuncionamentoCodigoBarras funcionamento = (QuabeLor.Types.Enums.FuncionamentoCodigoBarras)fcb;
                return funcionamento.ToString();
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Shows the reference type member name, falling back to Standard when an exception occurs.
        /// </summary>
        private string GetReferenciaMBTipo(int Tipo)
        {
            try
            {
                QuabeLor.Business.Multibanco.Enums.ReferenciaTipos tipo = (QuabeLor.Business.Multibanco.Enums.ReferenciaTipos)Tipo;
                return tipo.ToString();
            }
            catch
            {
                QuabeLor.Business.Multibanco.Enums.ReferenciaTipos tipo = QuabeLor.Business.Multibanco.Enums.ReferenciaTipos.Standard;
                return tipo.ToString();
            }
        }

        /// <summary>
        /// Card 0 means no card and returns the unidentified label. Otherwise every operator is
        /// loaded, and the first one whose user's card number matches is returned; operators
        /// without a user are skipped.
        /// </summary>
        private string GetOperadorByCartaoID(long CartaoID)
        {
            if (CartaoID == 0)
                return MioResources.NaoIdentificado;

            OperadorList ops = new OperadorList(Sige3AppBase.Database);
            ops.SelectAll();
            for (int c = 0; c < ops.Count; c++)
                if (ops[c].Utilizador != null && ops[c].Utilizador.CardNumber == CartaoID)
                    return ops[c].Nome;
            return "";
        }

        /// <summary>
        /// The helpers from here on create an entity, call Select with the ID and return the named
        /// property, with no check on whether a record was found.
        /// </summary>
        private string GetUtilizadorGrupoNome(long grupoid)
        {
            QuabeLor.Business.Utilizadores.Grupos.UtilizadorGrupo GrupoUtiliaz = new QuabeLor.Business.Utilizadores.Grupos.UtilizadorGrupo(Sige3AppBase.Database);
            GrupoUtiliaz.Select(grupoid);

            return GrupoUtiliaz.Nome;
        }

        private string GetProdutoGrupoNome(long grupoid)
        {
            QuabeLor.Business.Produtos.Grupos.ProdutoGrupo _grprox = new QuabeLor.Business.Produtos.Grupos.ProdutoGrupo(Sige3AppBase.Database);
            _grprox.Select(grupoid);

            return _grprox.Nome;
        }

        /// <summary>
        /// Loads a PlanoProfile with the given ID and returns its name.
        /// </summary>
        private string GetPerfilNome(long OperadorID)
        {
            PlanoProfile plano = new PlanoProfile(Sige3AppBase.Database);
            plano.Select(OperadorID);
            return plano.Nome;
        }

        private string GetProdutoNome(long ProdutoID)
        {
            QuabeLor.Business.Produtos.Produto prod = new QuabeLor.Business.Produtos.Produto(Sige3AppBase.Database);
            prod.Select(ProdutoID);
            return prod.Descricao;
        }

        /// <summary>
        /// Returns the plan's combined code and name rather than the plain name used by the PlanoID
        /// case.
        /// </summary>
        private string GetPlanoCodigoNome(long PlanoID)
        {
            Plano plano = new Plano(Sige3AppBase.Database);
            plano.Select(PlanoID);
            return plano.CodigoNome; 
        }
        private string GetClienteNome(long clienteID)
        {
            Terceiro terceiro = new Terceiro(Sige3AppBase.Database);
            terceiro.Select(clienteID);
            return terceiro.Nome;
        }
        private string GetUtilizadorOutroNome(long clienteID)
        {
            QuabeLor.Business.Utilizadores.Utilizador util = new QuabeLor.Business.Utilizadores.Utilizador(Sige3AppBase.Database);
            util.Select(clienteID);
            return util.Nome;
            
        }

        private string GetPeriodicidadeNome(long PeriodicidadeID)
        {
            AvencaPeriodicidade _periodicidade = new AvencaPeriodicidade(Sige3AppBase.Database);
            _periodicidade.Select(PeriodicidadeID);
            return _periodicidade.Nome;
        }

        /// <summary>
        /// Creates an instance of T through the database, selects it by the converted ID and reads
        /// the named property by reflection. A null property value gives an empty string; any other
        /// value is converted with ToString.
        /// </summary>
        private string GetNome<T>(string strID, string propertyName) where T :QuabeLor.Data.IDBEntityBase
        { 
           long ID = MioConv.ToLong(strID);
           QuabeLor.Data.IDBEntityBase instance = Sige3AppBase.Database.CreateInstance(typeof(T)) as QuabeLor.Data.IDBEntityBase;
           instance.Select(ID);
           object _val = ReflectionUtils.GetPropertyValue(instance, propertyName);
           return ((_val == null) ? "" : _val.ToString() );         
        }


        private string GetRefeitorioNome(long id)
        {
            // The static Select returns a row or null; a null row shows as an empty string.
            QuabeLor.Data.Sige3.tblRefeitorio _ref = QuabeLor.Business.Config.RedeSIGE.Refeitorios.Refeitorio.Select(Sige3AppBase.Database, id);
            return _ref == null ? "" : _ref.Nome;        
        }

       

        private string GetOperadorNome(long OperadorID)
        {
            QuabeLor.Business.Config.Operadores.Operador op = new QuabeLor.Business.Config.Operadores.Operador(Sige3AppBase.Database);
            op.Select(OperadorID);
            return op.Nome;
        }

        /// <summary>
        /// Only stores the key. It takes effect on the next LoadGrid or RefreshList, because
        /// ListSelect reads it then.
        /// </summary>
        public void FilterByKey(string filterKey)
        {
            FilterKey = filterKey;
        }

        /// <summary>
        /// Reloads the list from the database by filter key, reapplies the key restriction from
        /// Init when one exists, and fills in display names. With no filter key the list is simply
        /// emptied.
        /// </summary>
        private void ListSelect()
        {
            if (FilterKey != "")
            {
                lista.SelectByChave(FilterKey);
                if (_keys != null)
                {
                    // SelectByChave replaces the contents, so the restriction to _keys is applied
                    // again after every reload.
                    var _found = lista.FindAll(p => _keys.Contains(p.Chave));
                    lista.Clear();
                    lista.AddRange(_found);
                }
                for (int i = 0; i < lista.Count; i++)
                { 
                    if (lista[i].AplicacaoNome.Length == 0)
                        lista[i].AplicacaoNome = MioResources.Geral;
                    if (lista[i].PostoNome.Length == 0)
                        lista[i].PostoNome = MioResources.Todos;
                }
            }
            else
                lista.Clear();
        }

        /// <summary>
        /// Unbinds the grid without touching the list or the columns.
        /// </summary>
        internal void Clear()
        {
            this.grid.DataSource = null;
        }
 
        #region Carregar Detalhes

        /// <summary>
        /// Returns the ConfigParam behind the first selected row, or null when nothing is selected.
        /// </summary>
        public ConfigParam GetParam()
        {
            if (grid.SelectedRows.Count == 0)
                return null;
            return (ConfigParam)grid.SelectedRows[0].DataBoundItem;
        }

        /// <summary>
        /// Copies every selected row's ConfigParam into a new list for the delete operation;
        /// returns null when nothing is selected.
        /// </summary>
        private ConfigParamList GetParamList()
        {
            if (grid.SelectedRows.Count == 0) return null;
            ConfigParamList _lstPr = new ConfigParamList(Sige3AppBase.Database);
            for (int i = 0; i < grid.SelectedRows.Count; i++)
            {
                ConfigParam _configParam = (ConfigParam)grid.SelectedRows[i].DataBoundItem;
                _lstPr.Add(_configParam);
            }
            return _lstPr;
        }

        #endregion

        #region Inserir, alterar e remover params

        /// <summary>
        /// Adds a row bound to the given parameter through the grid's bind helper, using
        /// BelongsToActualGrid to decide whether it belongs here; a null parameter is ignored.
        /// </summary>
        private void InsertRow(ConfigParam configParam)
        {
            if (configParam == null)
                return;
            this.grid.AddBindRow(BelongsToActualGrid, configParam);
        }

        /// <summary>
        /// Updates the matching bound row through the same BelongsToActualGrid check.
        /// </summary>
        private void UpdateRow(ConfigParam configParam)
        {
            this.grid.UpdateBindRow(BelongsToActualGrid, configParam);
        }

        #endregion

        #region Grid

        /// <summary>
        /// Binds the current list. The value column is only added when the ParamRow field is set,
        /// since its formatting depends on the data type.
        /// </summary>
        private void GridAddRows()
        {
            grid.SetDataSource(GetGenericList(lista));
            if (_paramRow == null) return;
            CreateColumnByType(_paramRow.Tipo);
        }

        #endregion

        private void ucAppParams_OnRefresh()
        {
            RefreshList();
        }

        void ucParamList_OnGridResize()
        {
            // The three columns each get a third of the grid width.
            GridColumnsResize(new float[] { 0.33333334f, 0.33333334f, 0.33333334f });
        }

        /// <summary>
        /// A single handler for the toolbar buttons, the menu items and the form commands. The
        /// action type comes from the button's ActionType, the menu item's Tag, or the command code
        /// passed in tag. An unknown sender leaves Nenhum, which does nothing.
        /// </summary>
        protected void Execute(object sender, object tag)
        {
            ActionType actionType = ActionType.Nenhum;

            if (sender is MioBotao)
                actionType = (sender as MioBotao).ActionType;
            else if (sender is ToolStripDropDownItem)
                actionType = (ActionType)(sender as ToolStripDropDownItem).Tag;
            else if (sender is FormCommands)
                actionType = (sender as FormCommands).GetActionType((string)tag);

            switch (actionType)
            {
                case ActionType.Update:

                    // Editing needs exactly one selected row; with several or none, Update does
                    // nothing.
                    if (grid.SelectedRows.Count == 1)
                    {
                        ConfigParam configParam = this.GetParam();
                        // The parameter is reloaded by its own ID before editing, so the editor
                        // starts from stored values rather than the grid copy, which carries
                        // substituted display names.
                        configParam.Select(configParam.ConfigParamID);
                        // Passed by ref so the editor can replace the instance; the list is
                        // reloaded afterwards in any case.
                        frmAppParam.Update(ref configParam, ParamRow);
                        RefreshList();
                    }
                    break;

                case ActionType.Insert:

                    if (CanInsert)
                    {
                        // The editor receives the ParamRow, which is created on demand by the
                        // property getter; the list reloads whether or not a row was added.
                        frmAppParam.Insert(ParamRow);
                        RefreshList();
                    }

                    break;
                case ActionType.Delete:

                    // All selected rows are passed together to BindDelete, which uses
                    // frmAppParam.Delete for the removal.
                    if (this.grid.SelectedRows.Count != 0)
                        BindDelete(new DDeleteItem(frmAppParam.Delete), GetGenericList(this.GetParamList()));
                    break;
                default:
                    break;
            }
        }

        #region Código Gerado pelo Sistema - Não Modificar (ou modificar com cuidado)

        /// <summary>
        /// Disposes the designer container only when disposing is true, then lets the base class
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets only the size, scaling and name of the control; the grid and its events come from
        /// the base class.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ucAppParams";
            this.Size = new System.Drawing.Size(391, 287);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

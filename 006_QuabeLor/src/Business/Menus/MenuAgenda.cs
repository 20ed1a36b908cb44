using System;
using System.Collections.Generic;
using QuabeLor.Business.Config.RedeSIGE.Refeitorios;
using QuabeLor.Business.Produtos.Refeicoes;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;
using QuabeLor.Sige3.Refeicoes;

namespace QuabeLor.Business.Menus
{
    /// <summary>
    /// Um menu servido num dia e período: a regra, o limite de marcações, os refeitórios (todos ou os escolhidos) e,
    /// de cada prato, os produtos fixos do menu escolhidos para esse dia. Gravar (SaveTudo) também põe o produto do
    /// menu na agenda de refeições (RefeicaoAgenda) de cada refeitório nesse dia.
    /// </summary>
    [Serializable]
    public class MenuAgenda : tblMenuAgenda
    {
        public MenuAgenda() : base(Sige3AppBase.Database)
        {
        }

        public MenuAgenda(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new MenuAgendaList(Database);
        }

        public override string DisplayName
        {
            get { var m = Menu; return MioConv.DateToStr(Data, "") + (m == null ? "" : " " + m.DisplayName); }
        }

        /// <summary>
        /// O menu (refMenu), ou null.
        /// </summary>
        public Menu Menu
        {
            get { var m = new Menu(Database); return refMenu != 0 && m.Select(refMenu) ? m : null; }
        }

        [NonSerialized]
        private Dictionary<MenuComponenteTipos, MenuAgendaComponenteList> _componentes;
        private long _componentesMenu = -1;

        /// <summary>
        /// Os produtos fixos do menu no prato, marcados (Seleccionado) os escolhidos para este dia; lidos uma vez por
        /// menu, de modo que as marcações feitas ficam até à gravação.
        /// </summary>
        public MenuAgendaComponenteList GetComponentes(MenuComponenteTipos tipo)
        {
            if (_componentes == null || _componentesMenu != refMenu)
            {
                _componentes = new Dictionary<MenuComponenteTipos, MenuAgendaComponenteList>();
                _componentesMenu = refMenu;
            }
            MenuAgendaComponenteList l;
            if (!_componentes.TryGetValue(tipo, out l))
            {
                l = new MenuAgendaComponenteList(Database);
                MenuAgendaComponenteList gravados = new MenuAgendaComponenteList(Database);
                if (ID != 0) gravados.SelectByMenuAgenda(ID);
                Menu menu = Menu;
                if (menu != null)
                    foreach (MenuComponente c in menu.GetComponentes(tipo))
                        l.Add(new MenuAgendaComponente(Database)
                        {
                            refMenuAgenda = ID,
                            refProduto = c.refProduto,
                            Tipo = (int)tipo,
                            Seleccionado = gravados.Exists(g => g.Tipo == (int)tipo && g.refProduto == c.refProduto)
                        });
                _componentes[tipo] = l;
            }
            return l;
        }

        public MenuAgendaComponenteList ForcedPratos { get { return GetComponentes(MenuComponenteTipos.Prato); } }
        public MenuAgendaComponenteList ForcedSopas { get { return GetComponentes(MenuComponenteTipos.Sopa); } }
        public MenuAgendaComponenteList ForcedBebidas { get { return GetComponentes(MenuComponenteTipos.Bebida); } }
        public MenuAgendaComponenteList ForcedSobremesas { get { return GetComponentes(MenuComponenteTipos.Sobremesa); } }
        public MenuAgendaComponenteList ForcedOutros { get { return GetComponentes(MenuComponenteTipos.Outro); } }

        [NonSerialized]
        private List<MenuAgendaRefeitorioSeleccao> _refeitorios;

        /// <summary>
        /// Todos os refeitórios, marcados (Seleccionado) os deste dia (lidos uma vez).
        /// </summary>
        public List<MenuAgendaRefeitorioSeleccao> ForcedRefeitorios
        {
            get
            {
                if (_refeitorios == null)
                {
                    MenuAgendaRefeitorioList gravados = new MenuAgendaRefeitorioList(Database);
                    if (ID != 0) gravados.SelectByMenuAgenda(ID);
                    _refeitorios = new List<MenuAgendaRefeitorioSeleccao>();
                    foreach (Refeitorio r in RefeitorioList.SelectAll(Database))
                        _refeitorios.Add(new MenuAgendaRefeitorioSeleccao
                        {
                            ID = r.ID,
                            Nome = r.Nome,
                            Seleccionado = gravados.Exists(g => g.refRefeitorio == r.ID)
                        });
                }
                return _refeitorios;
            }
        }

        /// <summary>
        /// Os refeitórios do dia: todos, ou os marcados em ForcedRefeitorios.
        /// </summary>
        public List<Refeitorio> RefeitoriosSelected
        {
            get
            {
                if (TodosRefeitorios) return RefeitorioList.SelectAll(Database);
                List<Refeitorio> l = new List<Refeitorio>();
                foreach (MenuAgendaRefeitorioSeleccao s in ForcedRefeitorios)
                    if (s.Seleccionado)
                    {
                        Refeitorio r = Refeitorio.Select(Database, s.ID);
                        if (r != null) l.Add(r);
                    }
                return l;
            }
        }

        /// <summary>
        /// Uma cópia da agenda para outro dia (ainda por gravar), ligada a ela por refMenuAgenda, com as mesmas
        /// escolhas de produtos e refeitórios.
        /// </summary>
        public static MenuAgenda SetNewAgenda(MenuAgenda origem, DateTime data)
        {
            MenuAgenda n = new MenuAgenda(origem.Database)
            {
                refMenu = origem.refMenu,
                refPeriodo = origem.refPeriodo,
                refRegra = origem.refRegra,
                Data = data,
                TodosRefeitorios = origem.TodosRefeitorios,
                LimiteAtivo = origem.LimiteAtivo,
                Limite = origem.Limite,
                refMenuAgenda = origem.ID
            };
            foreach (MenuComponenteTipos tipo in Enum.GetValues(typeof(MenuComponenteTipos)))
                n.GetComponentes(tipo).Copia(origem.GetComponentes(tipo));
            foreach (MenuAgendaRefeitorioSeleccao s in n.ForcedRefeitorios)
                s.Seleccionado = origem.ForcedRefeitorios.Exists(o => o.ID == s.ID && o.Seleccionado);
            return n;
        }

        /// <summary>
        /// Grava a agenda com estes valores, os produtos escolhidos de cada prato, os refeitórios marcados em
        /// forcedRefeitorios (quando não é para todos) e, em cada refeitório de refeitorios, o produto do menu na
        /// agenda de refeições do dia (a regra e o limite de marcações passam para ela).
        /// </summary>
        public Result SaveTudo(long refRegra, DateTime data, List<Refeitorio> refeitorios, long refPeriodo, long refProduto, bool limiteAtivo, int limite, List<MenuAgendaRefeitorioSeleccao> forcedRefeitorios)
        {
            if (refMenu == 0)
                return Result.Error("É necessário escolher o menu.");
            if (refPeriodo == 0)
                return Result.Error("É necessário escolher o período.");
            if (refProduto == 0)
                return Result.Error("O menu não tem produto associado.");

            this.refRegra = refRegra;
            this.Data = data.Date;
            this.refPeriodo = refPeriodo;
            this.LimiteAtivo = limiteAtivo;
            this.Limite = limite;
            deleted = Deleteds.NotDeleted;
            if (ID == 0)
                ID = Insert();
            else if (!Update())
                return Result.Error(ErrorMsg());

            MenuAgendaComponenteList gravados = new MenuAgendaComponenteList(Database);
            gravados.SelectByMenuAgenda(ID);
            foreach (MenuAgendaComponente c in gravados)
                c.Delete();
            foreach (MenuComponenteTipos tipo in Enum.GetValues(typeof(MenuComponenteTipos)))
                foreach (MenuAgendaComponente c in GetComponentes(tipo))
                    if (c.Seleccionado)
                        new MenuAgendaComponente(Database) { refMenuAgenda = ID, refProduto = c.refProduto, Tipo = c.Tipo }.Insert();

            MenuAgendaRefeitorioList refGravados = new MenuAgendaRefeitorioList(Database);
            refGravados.SelectByMenuAgenda(ID);
            foreach (MenuAgendaRefeitorio r in refGravados)
                r.Delete();
            if (!TodosRefeitorios && forcedRefeitorios != null)
                foreach (MenuAgendaRefeitorioSeleccao s in forcedRefeitorios)
                    if (s.Seleccionado)
                        new MenuAgendaRefeitorio(Database) { refMenuAgenda = ID, refRefeitorio = s.ID }.Insert();

            foreach (Refeitorio refeitorio in refeitorios)
            {
                RefeicaoAgendaList l = new RefeicaoAgendaList(Database);
                l.SelectRowByRefeitorioPeriodoProdutoData(refeitorio.ID, refPeriodo, refProduto, Data);
                RefeicaoAgenda ra;
                if (l.Count == 0)
                {
                    ra = new RefeicaoAgenda(Database)
                    {
                        refCantina = refeitorio.ID,
                        refPeriodo = refPeriodo,
                        refProduto = refProduto,
                        Inicio = Data,
                        Fim = Data,
                        Seg = Data.DayOfWeek == DayOfWeek.Monday,
                        Ter = Data.DayOfWeek == DayOfWeek.Tuesday,
                        Qua = Data.DayOfWeek == DayOfWeek.Wednesday,
                        Qui = Data.DayOfWeek == DayOfWeek.Thursday,
                        Sex = Data.DayOfWeek == DayOfWeek.Friday,
                        Sab = Data.DayOfWeek == DayOfWeek.Saturday,
                        Dom = Data.DayOfWeek == DayOfWeek.Sunday,
                        Ativo = true
                    };
                }
                else
                {
                    ra = l[0];
                    // An agenda that spans other days keeps its own rule and limit.
                    if (ra.Inicio.Date != Data || ra.Fim.Date != Data) continue;
                }
                ra.refRefeicaoRegra = refRegra;
                ra.LimitarMarcacao = limiteAtivo;
                ra.NumeroMarcacoes = limite;
                if (ra.ID == 0)
                    ra.Insert();
                else
                    ra.Update();
            }
            return Result.NewOk();
        }
    }

    /// <summary>
    /// Um refeitório na escolha dos refeitórios de uma agenda de menu (ID: o do refeitório).
    /// </summary>
    [Serializable]
    public class MenuAgendaRefeitorioSeleccao
    {
        public long ID { get; set; }
        public string Nome { get; set; }
        public bool Seleccionado { get; set; }
    }

    /// <summary>
    /// Lista de agendas de menus.
    /// </summary>
    [Serializable]
    public class MenuAgendaList : tblMenuAgendaList<MenuAgenda>
    {
        public MenuAgendaList() : base(Sige3AppBase.Database)
        {
        }

        public MenuAgendaList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// As agendas do dia dos menus que vendem o produto, no período e no refeitório (null: qualquer).
        /// </summary>
        public static MenuAgendaList GetByDataProdutoPeriodoAll(DateTime data, long refProduto, Periodo periodo, Refeitorio refeitorio)
        {
            MenuAgendaList l = new MenuAgendaList(Sige3AppBase.Database);
            l.SelectByDataProdutoPeriodoRefeitorio(data, refProduto, periodo == null ? 0 : periodo.ID, refeitorio == null ? 0 : refeitorio.ID);
            return l;
        }
    }
}

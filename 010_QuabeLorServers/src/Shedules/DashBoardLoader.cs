/*
 * Builds a snapshot of dashboard figures for the current workstation and stores it in the
 * dashboard cache. LoadData runs five loaders in turn: accesses, top-ups, sales, stock and meals.
 * Each loader queries the database through the small helper methods or list classes, packs the
 * results into a dashboard object, serialises it to JSON with Newtonsoft.Json and adds it to the
 * shared cacheDashBoard list, keyed by its DashBoardTipos value. UpdateAll is called only after
 * all five entries have been added. Workstation settings such as establishment, place and
 * warehouse come from CalteviaApplication.PostoPC.
 */
using System;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using QuabeLor;
using QuabeLor.Business;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Business.Entidades;
using QuabeLor.Business.NotasFaltas;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Contas;
using QuabeLor.Sige3.Business;
using QuabeLor.Partners;
using Newtonsoft.Json;

namespace QuabeLor.Servers.Shedules
{
    public class DashBoardLoader
    {
        /// <summary>
        /// Shared by all five Load methods, which each add one entry; LoadData then hands the
        /// collected entries to UpdateAll.
        /// </summary>
        CacheDashBoardList cacheDashBoard = new CacheDashBoardList(CalteviaApplication.Database);

        /// <summary>
        /// Returns, as text, the count of users of one type currently inside the given place; the
        /// enum is passed to the provider as its int value.
        /// </summary>
        string AcessosUtilizadoresDentroByTipoLocal(UtilizadorTipos tipo, AcessoLocal local)
        {
            // A null result from the provider becomes 0 through ??, so the method returns "0"
            // instead of throwing on ToString.
            object result = CalteviaApplication.Database.PropertiesProvider.AcessosUtilizadoresDentroByTipo((int)tipo, local.ID) ?? 0;

            return result.ToString();
        }

        /// <summary>
        /// Returns the top-up total for one account type, establishment and school year, formatted
        /// by CalteviaConv.ToStr.
        /// </summary>
        string CarregamentosByTipoContaEstabelecimento(ContaTipos tipo, Establecimento est, AnoLectivo ano)
        {
            object result = CalteviaApplication.Database.PropertiesProvider.CarregamentosByTipoContaEstabelecimento((int)tipo, est.ID, ano.ID);

            // DBNull, meaning no total, becomes decimal.Zero; any other result is unboxed as
            // decimal, so the provider must return a boxed decimal.
            return CalteviaConv.ToStr(result is DBNull ? decimal.Zero : (decimal)result);
        }

        /// <summary>
        /// Balance counterpart of the top-up query, with the same DBNull-to-zero handling and the
        /// same three filters.
        /// </summary>
        string SaldosByTipoContaEstabelecimento(ContaTipos tipo, Establecimento est, AnoLectivo ano)
        {
            object result = CalteviaApplication.Database.PropertiesProvider.SaldosByTipoContaEstabelecimento((int)tipo, est.ID, ano.ID);

            return CalteviaConv.ToStr(result is DBNull ? decimal.Zero : (decimal)result);
        }

        /// <summary>
        /// This method and the two that follow filter by establishment only, with no school year,
        /// and map DBNull to zero before formatting.
        /// </summary>
        string VendasCartaoByEstabelecimento(Establecimento est)
        {
            object result = CalteviaApplication.Database.PropertiesProvider.VendasCartaoByEstabelecimento(est.ID);

            return CalteviaConv.ToStr(result is DBNull ? decimal.Zero : (decimal)result);
        }
        string VendasDinheiroByEstabelecimento(Establecimento est)
        {
            object result = CalteviaApplication.Database.PropertiesProvider.VendasDinheiroByEstabelecimento(est.ID);

            return CalteviaConv.ToStr(result is DBNull ? decimal.Zero : (decimal)result);
        }

        string SaldosCaixaByEstabelecimento(Establecimento est)
        {
            object result = CalteviaApplication.Database.PropertiesProvider.SaldosCaixaByEstabelecimento(est.ID);

            return CalteviaConv.ToStr(result is DBNull ? decimal.Zero : (decimal)result);
        }


        /// <summary>
        /// The order of the five loaders only sets the order of the entries; UpdateAll must stay
        /// last so it receives all of them.
        /// </summary>
        public void LoadData()
        {
            LoadAcessos();
            LoadCarregamentos();
            LoadVendas();
            LoadStock();
            LoadAlmocosGrid();
            
            cacheDashBoard.UpdateAll(CalteviaApplication.Database);
        }

        /// <summary>
        /// Uses today's meal statistics, with the day taken from CalteviaApplication.Now, so the
        /// figures follow the application clock rather than the machine clock.
        /// </summary>
        private void LoadAlmocosGrid()
        {
            RefeicaoEstatisticas2List list = new RefeicaoEstatisticas2List(CalteviaApplication.Database);
            // Fills the list with the statistics for the day of CalteviaApplication.Now.
            list.SelectByDiaDashBoard(CalteviaApplication.Now);

            DashboardRefeicoes dash = new DashboardRefeicoes();
            dash.RefeicoesEstatisticas = list;

            // The whole statistics list is serialised into the Value of the Refeicoes entry.
            this.cacheDashBoard.Add(new CacheDashBoard(CalteviaApplication.Database) { Tipo = (int)DashBoardTipos.Refeicoes, Value = JsonConvert.SerializeObject(dash) });

        }

        private void LoadCarregamentos()
        {
            // The active school year limits the top-up and balance queries below to that year.
            AnoLectivo ano = AnoLectivo.GetActivo();

            // Four queries in total, covering Normal and Subsidiada accounts for both top-ups and
            // balances, all for this workstation's establishment.
            string normalcarregamentos = CarregamentosByTipoContaEstabelecimento(ContaTipos.Normal,
                                 CalteviaApplication.PostoPC.Establecimento, ano);
            string subsidiadacarregamentos = CarregamentosByTipoContaEstabelecimento(ContaTipos.Subsidiada,
                                 CalteviaApplication.PostoPC.Establecimento, ano);
            string normalsaldos = SaldosByTipoContaEstabelecimento(ContaTipos.Normal,
                                 CalteviaApplication.PostoPC.Establecimento, ano);
            string subsidiadasaldos = SaldosByTipoContaEstabelecimento(ContaTipos.Subsidiada,
                                 CalteviaApplication.PostoPC.Establecimento, ano);

            DashboardCarregamentos dash = new DashboardCarregamentos();
            dash.SaldosNormal = normalsaldos;
            dash.ContaNormal = normalcarregamentos;
            dash.ContaSubsidiada = subsidiadacarregamentos;
            dash.SaldosSubsidiada = subsidiadasaldos;

            // Each figure is already formatted text, so the JSON stores strings rather than
            // numbers.
            this.cacheDashBoard.Add(new CacheDashBoard(CalteviaApplication.Database) { Tipo = (int)DashBoardTipos.Carregamentos, Value = JsonConvert.SerializeObject(dash) });
        }

        private void LoadAcessos()
        {
            // The workstation's place may be null; in that case every count below is set to "0"
            // without querying the database.
            AcessoLocal ep1 = CalteviaApplication.PostoPC.Local;

            string acessosAluno = ep1 == null ? "0" : AcessosUtilizadoresDentroByTipoLocal(UtilizadorTipos.Aluno, ep1);
            string acessosProfessor = ep1 == null ? "0" : AcessosUtilizadoresDentroByTipoLocal(UtilizadorTipos.Professor, ep1);
            string acessosVisitante = ep1 == null ? "0" : AcessosUtilizadoresDentroByTipoLocal(UtilizadorTipos.Visitante, ep1);
            string acessosFuncionario = ep1 == null ? "0" : AcessosUtilizadoresDentroByTipoLocal(UtilizadorTipos.Funcionario, ep1);

            DashboardAcessos dash = new DashboardAcessos();
            dash.acessosAluno = acessosAluno;
            dash.acessosFuncionario = acessosFuncionario;
            dash.acessosProfessor = acessosProfessor;
            dash.acessosVisitante = acessosVisitante;

            // Serialised under the Acessos type with the four counts as strings.
            this.cacheDashBoard.Add(new CacheDashBoard(CalteviaApplication.Database) { Tipo = (int)DashBoardTipos.Acessos, Value = JsonConvert.SerializeObject(dash) });

        }

        private void LoadVendas()
        {
            // The cash-box balance and the cash and card sales all use the workstation's
            // establishment.
            string saldosCaixaByPosto = SaldosCaixaByEstabelecimento(CalteviaApplication.PostoPC.Establecimento);
            string vendasDinheiroByPosto = VendasDinheiroByEstabelecimento(CalteviaApplication.PostoPC.Establecimento);
            string vendasCartaoByPosto = VendasCartaoByEstabelecimento(CalteviaApplication.PostoPC.Establecimento);

            DashboardVendas dash = new DashboardVendas();
            dash.saldosCaixaByEstabelecimento = saldosCaixaByPosto;
            dash.vendasCartaoByEstabelecimento = vendasCartaoByPosto;
            dash.vendasDinheiroByEstabelecimento = vendasDinheiroByPosto;

            this.cacheDashBoard.Add(new CacheDashBoard(CalteviaApplication.Database) { Tipo = (int)DashBoardTipos.Vendas, Value = JsonConvert.SerializeObject(dash) });
        }

        private void LoadStock()
        {
            // Four separate lists are created, one per ranking. The first three are filtered by
            // the workstation's warehouse reference.
            QuabeLor.Business.DashBoards.DashBoardStockList stock10MaisStock = new QuabeLor.Business.DashBoards.DashBoardStockList(CalteviaApplication.Database);
            stock10MaisStock.DezMaisStock(CalteviaApplication.PostoPC.refArmazem);

            QuabeLor.Business.DashBoards.DashBoardStockList stock10MenosStock = new QuabeLor.Business.DashBoards.DashBoardStockList(CalteviaApplication.Database);
            stock10MenosStock.DezMenosStock(CalteviaApplication.PostoPC.refArmazem);


            QuabeLor.Business.DashBoards.DashBoardStockList stock10MaisVendido = new QuabeLor.Business.DashBoards.DashBoardStockList(CalteviaApplication.Database);
            stock10MaisVendido.DezMaisVendidos(CalteviaApplication.PostoPC.refArmazem);

            QuabeLor.Business.DashBoards.DashBoardStockList stock10MaicaroMaisBarato = new QuabeLor.Business.DashBoards.DashBoardStockList(CalteviaApplication.Database);
            // This ranking is called without a warehouse argument, unlike the other three.
            stock10MaicaroMaisBarato.MaisCaroMaisBarato();

            DashboardStocks dash = new DashboardStocks();
            dash.Stock10MaisStock = stock10MaisStock;
            dash.Stock10MenosStock = stock10MenosStock;
            dash.Stock10MaisVendidos = stock10MaisVendido;
            // The fourth list is stored in StockMaisCaro; the whole set is serialised as one Stock
            // entry.
            dash.StockMaisCaro = stock10MaicaroMaisBarato;

            this.cacheDashBoard.Add(new CacheDashBoard(CalteviaApplication.Database) { Tipo = (int)DashBoardTipos.Stock, Value = JsonConvert.SerializeObject(dash) });
        }
    }
}

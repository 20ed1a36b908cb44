/*
 * Supplies the report print engine with concrete SIGE3 objects behind its interfaces by overriding
 * the factory methods of ReportsBusiness. Every object is built on the shared
 * Sige3AppBase.Database, so each reads and writes through whatever that holds when the call is
 * made. Most methods return new, empty objects for the engine to fill or select.
 * GetNewFormatacaoList instead loads the formatting rows of one report in a single call.
 */
using System.Collections.Generic;
using QuabeLor.Business.Relatorios.Business;
using QuabeLor.Business.Relatorios.Desenhos;
using QuabeLor.Business.Relatorios.Filters;
using QuabeLor.Business.Relatorios.Grupos;
using QuabeLor.Business.Relatorios.Querys;
using QuabeLor.Data;
using QuabeLor.Relatorios.Classes;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Relatorios
{
    /// <summary>
    /// Dá ao motor de impressão (ReportPageDesign) as entidades dos relatórios guardados na base de dados SIGE3.
    /// </summary>
    public class ReportsInicializer : ReportsBusiness
    {
        public override IRelatorio GetNewRelatorio()
        {
            return new Relatorio(Sige3AppBase.Database);
        }

        public override IRelatorioList GetNewRelatorioList()
        {
            return new RelatorioList(Sige3AppBase.Database);
        }

        public override List<IFormatacao> GetNewFormatacaoList(long id)
        {
            var list = new FormatacaoList(Sige3AppBase.Database);
            list.SelectByRelatorio(id);
            // ConvertAll builds a new List<IFormatacao> holding the same objects. Adding or
            // removing entries there does not change the FormatacaoList.
            return list.ConvertAll(f => (IFormatacao)f);
        }

        public override IQuery GetNewQuery()
        {
            return new Query(Sige3AppBase.Database);
        }

        public override IInfoEmpresa GetNewInfoEmpresa()
        {
            // The stored company record is used when Config.Escola.Get returns one; when it
            // returns null, a new, empty record on the shared database takes its place.
            return Config.Escola.Get() ?? new Config.Escola(Sige3AppBase.Database);
        }

        public override IDesenhoList GetNewInfoDesenhoList()
        {
            return new DesenhoList(Sige3AppBase.Database);
        }

        public override ICaixaDado GetNewCaixaDado()
        {
            return new CaixaDado(Sige3AppBase.Database);
        }

        public override IEspacamento GetNewEspacamento()
        {
            return new Espacamento(Sige3AppBase.Database);
        }

        public override IDesignLinha GetNewDesignLinha()
        {
            return new DesignLinha(Sige3AppBase.Database);
        }

        public override IDesignImagem GetNewDesignImagem()
        {
            return new DesignImagem(Sige3AppBase.Database);
        }

        public override IInfoSistema GetNewInfoSistema()
        {
            // InfoSistema is the only object here built without a database argument.
            return new InfoSistema();
        }

        public override IMioDatabase GetMioDatabase()
        {
            // Hands the engine the lower-level database wrapper of the same shared connection that
            // the entities use.
            return Sige3AppBase.Database.MioDatabase;
        }

        public override long GetAnoLectivo()
        {
            // The school year comes from Sige3AppBase, so reports use whatever year the
            // application currently holds.
            return Sige3AppBase.AnoLectivoID;
        }

        public override IGrupoOrdenacaoList GetNewGrupoOrdenacaoList()
        {
            return new GrupoOrdenacaoList(Sige3AppBase.Database);
        }

        public override IRelatorioFiltroExtraList GetNewRelatorioFiltroExtraList()
        {
            return new RelatorioFiltroExtraList(Sige3AppBase.Database);
        }
    }
}

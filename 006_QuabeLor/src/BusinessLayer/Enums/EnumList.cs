/*
 * Turns enums into translated lists for combos and grids. Format builds a readable name for one
 * value through EnumData.FormatEnumItem and the translator. Lista runs over every value of an
 * enum, optionally filtered, and wraps each in an EnumItem with its translated name and integer
 * value, moving the -1000 item to the front. Each property is one Lista call for a fixed enum,
 * built anew on every read.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Relatorios.Enums;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Avencas;
using QuabeLor.Business.Utilizadores.Contas;
using QuabeLor.Types.Enums;
using QuabeLor.Types.Enums2;

namespace QuabeLor.BusinessLayer.Enums
{
    /// <summary>
    /// Listas de EnumItem (Nome traduzido, Value) dos enums, para combos e grelhas, e o nome traduzido de um valor.
    /// </summary>
    public static class EnumList
    {
        /// <summary>
        /// O nome do valor, traduzido ("pago_parcial" dá "Pago Parcial" quando não há tradução).
        /// </summary>
        public static string Format<T>(T value)
        {
            // Formatting happens before translation, so the translator receives the formatted
            // names, not the raw enum identifiers.
            return Strings.Translator.Translate(EnumData.FormatEnumItem(value));
        }

        /// <summary>
        /// Typed wrappers that only call Format. GetTipoOperacoesDD accepts any Enum, so Format
        /// runs with T as Enum.
        /// </summary>
        public static string GetTipoConigSerie(TipoConfiguracaoSerie value) { return Format(value); }
        public static string GetCusto(TipoPrecoCusto value) { return Format(value); }
        public static string GetContaTipos(ContaTipos value) { return Format(value); }
        public static string GetOperadorAlertaTipos(Business.Config.Aplicacoes.Operadores.OperadorAlertaTipos value) { return Format(value); }
        public static string GetTipoOperacoesDD(Enum value) { return Format(value); }

        /// <summary>
        /// Os valores de T, pela ordem do enum (o valor -1000, "todos", primeiro).
        /// </summary>
        static List<object> Lista<T>(Predicate<T> incluir = null)
        {
            var list = new List<object>();
            // Enum.GetValues orders values by their unsigned binary magnitude, so a negative value
            // such as -1000 comes after all positive ones. That is why its item is moved to the
            // front below.
            foreach (T value in Enum.GetValues(typeof(T)))
            {
                // Filtered-out values are skipped before any formatting. A null filter keeps every
                // value.
                if (incluir != null && !incluir(value)) continue;
                // Convert.ToInt32 takes the value's number, so an enum with values outside the int
                // range would throw here.
                var item = new EnumItem(Format(value), Convert.ToInt32(value));
                // If several names share -1000, each is inserted at position 0, so the last one
                // met ends up first.
                if (item.Value == -1000) list.Insert(0, item);
                else list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// Every read builds and translates a new list, so each caller gets its own copy, and
        /// reading a property twice repeats the work.
        /// </summary>
        public static List<object> MensagemTipos { get { return Lista<Business.Mensagens2.MensagemTipos>(); } }
        public static List<object> AlinhamentoTipos { get { return Lista<Alinhamento>(); } }
        public static List<object> CabecalhoPaginaTipos { get { return Lista<Business.Relatorios.Enums.CabecalhoPaginaTipos>(); } }
        public static List<object> CabecalhoReportTipos { get { return Lista<Business.Relatorios.Enums.CabecalhoReportTipos>(); } }
        public static List<object> FiltroTipos { get { return Lista<Business.Relatorios.Enums.FiltroTipos>(); } }
        public static List<object> FiltroTiposDatas { get { return Lista<Business.Relatorios.Enums.FiltroTiposDatas>(); } }
        public static List<object> FinalRelatorioTipos { get { return Lista<Business.Relatorios.Enums.FinalRelatorioTipos>(); } }
        public static List<object> GrupoTipos { get { return Lista<Business.Relatorios.Enums.GrupoTipos>(); } }
        public static List<object> RelatorioTipos { get { return Lista<Business.Relatorios.Enums.RelatorioTipos>(); } }
        public static List<object> RodapeTipos { get { return Lista<Business.Relatorios.Enums.RodapeTipos>(); } }
        public static List<object> TipoLocais { get { return Lista<Business.Relatorios.Enums.TipoLocais>(); } }
        public static List<object> TotaisTipos { get { return Lista<Business.Relatorios.Enums.TotaisTipos>(); } }

        /// <summary>
        /// Every DiasSemana value except Domingo, chosen by the predicate.
        /// </summary>
        public static List<object> DiasSemanaSemDomingo { get { return Lista<DiasSemana>(d => d != DiasSemana.Domingo); } }
        public static List<object> Meses { get { return Lista<Types.Enums2.Meses>(); } }
        public static List<object> PlanoTipos { get { return Lista<Types.Enums2.PlanoTipos>(); } }
        public static List<object> PlanoContaTipos { get { return Lista<Types.Enums.PlanoContaTipos>(); } }
        public static List<object> UtilizadorGrupoTipos2 { get { return Lista<UtilizadorGrupoTipos>(); } }
        public static List<object> EnumUniflowKeyTipos { get { return Lista<UniflowKeyTipos>(); } }
        public static List<object> ImprimePreVendaTipos { get { return Lista<Types.Enums.ImprimePreVendaTipos>(); } }
        public static List<object> FuncionamentoSistemaTipos { get { return Lista<Types.Enums.FuncionamentoSistemaTipos>(); } }
        public static List<object> POSModos { get { return Lista<Business.MioApplication.SIGE.POS.Modos>(); } }
        public static List<object> RefeitorioModos { get { return Lista<BusinessLayer.RefeitorioModos>(); } }
        public static List<object> GridUtilizadorTipos { get { return Lista<Types.Enums.GridUtilizadorTipos>(); } }
        public static List<object> ParamGroups { get { return Lista<QuabeLor.Business.Config.Params.ParamGroups>(); } }
        public static List<object> PINRegraAtribuicao { get { return Lista<Types.Enums.PINRegraAtribuicao>(); } }
        public static List<object> ParqueProdutoTipos { get { return Lista<Types.Enums.ParqueProdutoTipos>(); } }

        public static List<object> UtilizadorTipos { get { return Lista<Business.Utilizadores.UtilizadorTipos>(); } }
        public static List<object> UtilizadorEstados { get { return Lista<Business.Utilizadores.UtilizadorEstados>(); } }
        public static List<object> AvencaTipos { get { return Lista<Business.Utilizadores.Avencas.AvencaTipos>(); } }
        public static List<object> ProdutoTipos { get { return Lista<Business.Produtos.ProdutoTipos>(); } }
        public static List<object> ProdutoSubsidioTipos { get { return Lista<Business.Produtos.ProdutoSubsidioTipos>(); } }
        public static List<object> ProdutoRestricaoTipos { get { return Lista<RestricaoTipos>(); } }
        public static List<object> IvaTipoCodigos { get { return Lista<Business.Taxes.IVA.IvaTipoCodigoTipos>(); } }

        public static List<object> UserLevel { get { return Lista<Business.Biometria.UserLevel>(); } }
        public static List<object> PeriodicidadeVector { get { return Lista<Business.Vectores.PeriodicidadeVector>(); } }
    }
}

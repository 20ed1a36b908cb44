/*
 * Enumerations for the report module: alignment, page and report header kinds, date limits, filter
 * kinds, drawing elements, export formats, grouping, sorting and totals. Several enums give more
 * than one name to the same number, so comparisons, casts and Enum.Parse treat those names as one
 * value.
 */
namespace QuabeLor.Business.Relatorios.Enums
{
    public enum Alinhamento
    {
        None = 0,
        Esquerda = 1,
        Center = 2,
        Right = 3
    }

    /// <summary>
    /// Page header numbers differ from CabecalhoReportTipos after Normal: casting a page value of 3
    /// (NormalSemDescricao) to CabecalhoReportTipos gives Meio, so convert between the two by name,
    /// not by number.
    /// </summary>
    public enum CabecalhoPaginaTipos
    {
        Nenhum = 0,
        Normal = 1,
        Relatorio = 2,
        NormalSemDescricao = 3,
        Meio = 4,
        Esquerda = 5,
        SoLogotipo = 6
    }

    public enum CabecalhoReportTipos
    {
        Nenhum = 0,
        Normal = 1,
        NormalSemDescricao = 2,
        Meio = 3,
        Esquerda = 4,
        SoLogotipo = 5
    }

    public enum DataLimitsTipos
    {
        Anual = 0,
        Mensal = 1,
        Semanal = 2,
        Diário = 3,
        EntreDatas = 4
    }

    public enum DateTimeTypes
    {
        From = 0,
        To = 1
    }

    public enum DesenhoTipos
    {
        CaixaDados = 0,
        subRelatorio = 1,
        Linha = 2,
        Espacamento = 3,
        pageBreak = 4,
        Imagem = 5,
        /// <summary>
        /// No member has the number 6; a stored 6 still casts to DesenhoTipos but matches none of
        /// these names, and Enum.IsDefined returns false for it.
        /// </summary>
        FormatacaoFiltro = 7
    }

    public enum ExportDocumentoTipos
    {
        /// <summary>
        /// Nothing, Nada and Nenhum all equal none (0), as does default(ExportDocumentoTipos);
        /// ToString on 0 may return any of these four names.
        /// </summary>
        none = 0,
        PDF = 1,
        CSV = 2,
        // nomes com que as outras partes os escrevem
        Nothing = none, Nada = none, Nenhum = none
    }

    public enum FiltroTipos
    {
        List = 0,
        Data = 1,
        Numero = 2,
        Texto = 3,
        /// <summary>
        /// Nenhum is 4, not 0, so an unset FiltroTipos field holds List.
        /// </summary>
        Nenhum = 4,
        Opcional = 5
    }

    public enum FiltroTiposDatas
    {
        DataIntervalo = 0,
        Semanal = 1,
        Data = 2,
        PorHora = 3,
        AnoMês = 4,
        EntreMesesAnoFixo = 5,
        DataIntervaloSemHora = 6,
        /// <summary>
        /// Filtro de datas sem opção escolhida.
        /// </summary>
        Desactivado = 7
    }

    public enum FinalRelatorioTipos
    {
        All = 0,
        Sige = 1,
        Unicard = 2,
        Hidden = 3,
        Bilhetica = 4
    }

    public enum GraficosTipos
    {
        Linhas = 0,
        Barras = 1,
        Circular = 2
    }

    public enum GrupoOrdenacaoTipos
    {
        Ascendente = 0,
        Descendente = 1
    }

    public enum GrupoTipos
    {
        Agrupamento = 0,
        Agrupamento_com_cabeçalho = 1,
        Agrupamento_com_Campos = 2,
        Listagem_com_agrupamento = 3,
        Sem_Agrupamento = 4
    }

    public enum ParamentroTipos
    {
        Lista = 0,
        Data = 1,
        Dados = 2,
        Texto = 3,
        DataIntervalo = 4,
        DataIntervaloSemana = 5,
        DataHora = 6,
        AnoMês = 7,
        EntreMesesAnoFixo = 8,
        Campo = 9,
        // tipos de data que só o ecrã de relatórios cria (a verificação do ano lectivo olha para eles)
        FiltroData = 10,
        DataMesAno = 11,
        DataMes = 12,
        GPS = 13,
        // nomes com que as outras partes escrevem as listas de valores e os números
        ListaFiltroQuery = Lista, Listas = Lista, Normal = Lista, IDs = Lista, Integer = Lista,
        Numero = Dados, Numeros = Dados, Datas = DataIntervalo,
        // linhas de relatório (ReportLine) escolhidas para um filtro
        Filtro = Lista
    }

    public enum QueryTipos
    {
        Relatorio = 0,
        Filtro = 1,
        SubRelatorio = 2,
        // nomes com que as outras partes os escrevem
        QueryFiltro = Filtro, ForFilter = Filtro, QueryRelatorios = Relatorio
    }

    public enum RelatorioTipos
    {
        Listagem = 0,
        Quadros = 1,
        Graficos = 2
    }

    public enum RodapeTipos
    {
        Nenhum = 0,
        Normal = 1,
        Morada = 2
    }

    public enum TipoLocais
    {
        Relatorio_Cabeçalho = 0,
        Grupo_Cabeçalho = 1,
        Lista = 2,
        Grupo_Rodapé = 3,
        Relatorio_Rodapé = 4,
        Grupo_footer = 5
    }

    public enum TotaisTipos
    {
        Soma = 0,
        Contagem = 1,
        Maximo = 2,
        Minimo = 3,
        Média = 4,
        Designacao = 5
    }
}

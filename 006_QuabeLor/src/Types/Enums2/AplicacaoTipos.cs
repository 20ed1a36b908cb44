namespace QuabeLor.Types.Enums2
{
    /// <summary>
    /// Geral is 0 and so the default. Values 7, 8 and 19 to 32 are unused. The trailing comma is
    /// legal.
    /// </summary>
    public enum AplicacaoTipos
    {
        Seleccionar = -1000,
        Geral = 0,
        Gestor = 1,
        Porteiro = 2,
        Refeitório = 3,
        POS = 4,
        Facturação = 5,
        Portal = 6,
        Autocarro = 9,
        DataServer = 10,
        OndeEstas = 11,
        GestaoEspacos = 12,
        Web = 13,
        Ocorrencias = 14,
        Gestao_Assiduidade = 15,
        Chamada_Acompanhates = 16,
        PapperCut = 17,
        Atendimento=18,
        Monitorizacao = 33,
        CLA = 34,
        SemLicenca = 35,
    }
}

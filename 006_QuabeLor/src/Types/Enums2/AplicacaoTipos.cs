/*
 * Kinds carry explicit numbers, and the final line fills the gaps 7, 8 and 19 to 29. The set
 * therefore covers 0 to 29 and 33 to 35, with Seleccionar at -1000. An appended member given no
 * value would get 30.
 */
namespace QuabeLor.Types.Enums2
{
    public enum AplicacaoTipos
    {
        Seleccionar = -1000,
        Null = 0,
        Gestor = 1,
        Porteiro = 2,
        Refeitorio = 3,
        POS = 4,
        Faturacao = 5,
        Portal = 6,
        Autocarro = 9,
        DataServer = 10,
        OndeEstas = 11,
        GestorEspacos = 12,
        Web = 13,
        Sige3GestorOcorrencias = 14,
        Gestao_Assiduidade = 15,
        Chamada_Acompanhates = 16,
        PapperCut = 17,
        Atendimento=18,
        Monitorizacao = 33,
        CLA = 34,
        SemLicenca = 35,
        POSPortaria = 7, POSAgua = 8, Peditex = 19, CalculadoraAuxilios = 20, Sige3EVM = 21, SigePhotos = 22, TracAcess = 23, FotocopiarPC = 24, FotocopiarScanner = 25, AtendimentoPos = 26, GestaoAplicacoes = 27, ParceiroDeValores = 28, RefeitorioDigicarta = 29,
    }
}

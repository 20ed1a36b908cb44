/*
 * Declares enums for Ethernet access results and responses, and for two cash-machine connectors,
 * spread over three namespaces.
 */
namespace QuabeLor.Hardware.Ethernets
{
    /// <summary>
    /// Every value is negative and one step apart, from -1000 to -986; for example
    /// Cartao_Nao_Existe = -999 is Seleccionar + 1. default(AcessoRestricoes) is 0, which matches
    /// no member.
    /// </summary>
    public enum AcessoRestricoes
    {
        Seleccionar = -1000,
        Cartao_Nao_Existe = -999,
        Cartao_Fora_Validade = -998,
        Cartao_Invalido = -997,
        Cartao_Nao_Atribuido = -996,
        Utilizador_Suspenso = -995,
        Acesso_Livre = -994,
        Fora_Periodo_Entrada = -993,
        EntradaLivre = -992,
        SemHorario = -991,
        ForaHorario = -990,
        DentroHorario = -989,
        HorarioDentroToleranciaEntrada = -988,
        HorarioForaToleranciaEntrada = -987,
        UltimoTempo = -986
    }

    /// <summary>
    /// Ok and Invalid share the values of Permite and Nega, so Ok == Permite is true, and ToString
    /// on such a value may print either name.
    /// </summary>
    public enum EthernetResponceTypes
    {
        Permite = 0,
        Nega = 1,
        TramaPropria = 2,
        Ok = Permite, Invalid = Nega
    }
}

namespace QuabeLor.Hardware.Ethernets.CashDro
{
    /// <summary>
    /// Neither this enum nor CashDroOperationType has a member with value 0, so a
    /// default-initialized field of either type holds an unnamed value.
    /// </summary>
    public enum CashDroFinishType
    {
        Finalize = 1,
        Cancel = 2
    }

    public enum CashDroOperationType
    {
        Payment = 3,
        Sale = 4
    }
}

namespace QuabeLor.Hardware.Ethernets.CashlogyConnector
{
    /// <summary>
    /// NoError is 0, so a zero result or a default field reads as NoError; the other codes run from
    /// 1 to 6.
    /// </summary>
    public enum CashlogyConnectorErrors
    {
        NoError = 0,
        WarningLevel = 1,
        WarningCancel = 2,
        ErrorGeneric = 3,
        ErrorBusy = 4,
        ErrorBadData = 5,
        ErrorIllegal = 6
    }
}

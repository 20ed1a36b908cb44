/*
 * Defines enums and delegate signatures for these devices. Several of the delegates take an
 * mXSRabbitAccess sender together with an access, security or CAN request message.
 */
namespace QuabeLor.Hardware.MXS
{
    using QuabeLor.Hardware.Ethernets;
    using QuabeLor.Hardware.CAN.Cards.Results;

    public enum AccessLocal
    {
        LeitorA = 1,
        LeitorC = 2
    }

    public enum MXSError
    {
        Timeout = 0,
        GWS_ACK_Error = 1,
        Recebida_msg_de_tipo_desconhecido = 2,
        TCP_error = 3
    }

    public delegate void MxsChuveiroEventMsg(ChuveiroMsg msg);

    public delegate void MxsChuveiroEventMsgACK(ChuveiroMsg msg);

    public delegate void MxsEvent();

    public delegate void MxsEventAccess(mXSRabbitAccess sender, MsgAccess msg);

    /// <summary>
    /// Here a handler answers with a CanAccessRequestResult, whereas the MxsEventAccessReq handler
    /// answers with an EthernetResponceTypes value.
    /// </summary>
    public delegate CanAccessRequestResult MxsEventAccessMXSReq(mXSRabbitAccess sender, CanAccessRequest msg);

    /// <summary>
    /// The handler's return value is the answer; Ok and Invalid carry the same numbers as Permite
    /// and Nega.
    /// </summary>
    public delegate EthernetResponceTypes MxsEventAccessReq(mXSRabbitAccess sender, MsgAccess msg);

    public delegate void MxsEventError(MXSError error);

    public delegate void MxsEventMsg(RabbitMsg msg);

    public delegate void MxsEventSecurity(mXSRabbitAccess sender, MsgSecurity msg);

    public enum SecuritySinal
    {
        Fecho_de_porta = 0,
        Abertura_de_porta = 1,
        Porta_demasiado_tempo_aberta = 2,
        Abertura_nao_esperada = 3,
        /// <summary>
        /// No member has the value 4, so a cast from 4 gives an unnamed SecuritySinal.
        /// </summary>
        Violacao_de_passagem = 5,
        Demasiado_tempo_para_passar = 6,
        Passagem_invalida_por_sensor = 7,
        Passagem_invalida_por_cartao = 8,
        Nao_abriu_ou_nao_rodou = 9,
        Erro = 10
    }

    /// <summary>
    /// Values 0 to 6 follow declaration order, and None = 0 is the default.
    /// </summary>
    public enum VendingState
    {
        None = 0,
        ResetSended = 1,
        WaitingForCard = 2,
        WaitingForSaldoConfirm = 3,
        WaitingForSell = 4,
        Selling = 5,
        WaitingForEndConfirm = 6
    }
}

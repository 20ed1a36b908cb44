/*
 * Declares the hardware enums and delegates: card modes, card and network types, copier settings,
 * hardware kinds grouped by thousands, reader frame types and a serial-port error callback.
 * Several enums place a Seleccionar member at -1000, below all of their non-negative real values.
 */
namespace QuabeLor.Hardware
{
    using System;

    /// <summary>
    /// Values do not follow declaration order. Off is -1, the main modes take 0 to 13, and the
    /// remaining groups start at 20, 30 and 40.
    /// </summary>
    public enum CanCardModes
    {
        RelogioPonto = 0,
        Acessos = 1,
        Refeitorio = 2,
        Refeitorio_Acessos = 3,
        Vending = 4,
        AcessosCiclo = 5,
        AssiduidadeLocalDia = 6,
        ContaControl = 7,
        RelogioPontoSalas = 8,
        /// <summary>
        /// Controlo de salas que só deixa entrar os alunos das turmas com aula na sala.
        /// </summary>
        ControloSalasLista = 9,
        // modos dos terminais biométricos
        Off = -1,
        SubmitTransaction = 10,
        Hotel = 11,
        FacialRecognition = 12,
        LearningResources = 13,
        /// <summary>
        /// Modos de leitura dos terminais de refeitório (valores escolhidos: 20 a 23); só LeituraSemSinal baixa as
        /// verificações às anti-clone.
        /// </summary>
        Leitura = 20,
        LeituraSemCrc = 21,
        LeituraSemSinal = 22,
        LeituraValida = 23,
        // modos dos leitores MxReader (valores escolhidos: 30 a 37)
        AccessRegister = 30, AccessControl = 31, TempoReal = 32, TempoRealv4 = 33,
        /// <summary>
        /// A member given a number already used here compares equal to that member, because C#
        /// allows duplicate enum values.
        /// </summary>
        EntradaRefeitorio = 34, SaidaRefeitorio = 35, SalaEntrada = 36, SalaSaida = 37,
        // modos das catracas CAN (valores escolhidos: 40 a 43): refeitório, refeitório DP, sala C e M
        CatraR = 40, CatraRDP = 41, CatraC = 42, CatraM = 43,
    }

    /// <summary>
    /// Values run 0 to 3 in declaration order; a cast from any other int still gives a CanCardTypes
    /// value, but one with no named member.
    /// </summary>
    public enum CanCardTypes
    {
        Mxs_V = 0,
        Mxs3_1B18 = 1,
        Mxs_K = 2,
        Mxs_M20 = 3
    }

    /// <summary>
    /// The real types start at 1, so default(CanNetTypes), which is 0, matches neither them nor
    /// Seleccionar.
    /// </summary>
    public enum CanNetTypes
    {
        Seleccionar = -1000,
        Ethernet = 1,
        CANConv = 2,
        PCI = 3,
        Serial = 4
    }

    /// <summary>
    /// Preto is 0, so default(ColorCopierTypes) is Preto, not Seleccionar.
    /// </summary>
    public enum ColorCopierTypes
    {
        Seleccionar = -1000,
        Preto = 0,
        Cores = 1
    }

    /// <summary>
    /// A4 is 0, so a default CopierFormat reads as A4 rather than Seleccionar.
    /// </summary>
    public enum CopierFormat
    {
        Seleccionar = -1000,
        A4 = 0,
        A3 = 1,
        A5 = 2
    }

    /// <summary>
    /// MXSRabbit is the only real member, and as 0 it is also the default.
    /// </summary>
    public enum CopierTypes
    {
        Seleccionar = -1000,
        MXSRabbit = 0
    }

    /// <summary>
    /// Carries the frame bytes together with a separate length count.
    /// </summary>
    public delegate void EventFrameRcv(byte[] frame, int length);

    /// <summary>
    /// ITPA.FimVenda uses this signature to report the outcome of a sale with an ok flag and a
    /// message.
    /// </summary>
    public delegate void FimVendaDlg(bool ok, string msg);

    /// <summary>
    /// Values are grouped by thousands, so integer division by 1000 gives the family number; for
    /// example, Moedeiro_v4A is 4002 / 1000 = 4.
    /// </summary>
    public enum HardwareTipos
    {
        CardReader_Magnetico = 1001,
        CardReader_RF1A = 1002,
        CardReader_RF1B = 1003,
        CardReader_RF2 = 1004,
        CardReader_RF3A = 1005,
        CardReader_RF3B = 1006,
        CardReader_RFW26 = 1007,
        CardReader_Caltevia_fare = 1008,
        CardReader_Kaba = 1009,
        CardReader_CartaoCidadao = 1010,
        CardReader_Teclado = 1011,
        CardReader_PROMAG_MF7 = 1012,
        CardReader_Mini_125 = 1013,
        CardReader_DiamontBarcode = 1014,
        CardReader_HoneyWellBarcode = 1015,
        CardReader_Legic_TWN3 = 1016,
        QR_Code = 1017,
        SerialReader_Teclado = 1018,
        CardReader_mPL = 1019,
        Biomet_F1 = 2001,
        Biomet_F2 = 2002,
        Biomet_F3 = 2003,
        Suprema = 2004,
        Display_v1 = 3001,
        Display_v2 = 3002,
        Display_v3 = 3003,
        Moedeiro_v1 = 4001,
        Moedeiro_v4A = 4002,
        Moedeiro_EMP800 = 4003,
        Noteiro_v1 = 5001,
        Noteiro_v2 = 5002,
        Gaveta_v1 = 6001,
        NewHardwareServer = 7001,
        SIBSModem = 7002,
        TPA = 7003,
        Money_MDB = 7004,
        TPAIngenico = 7005,
        Telecomando = 7006,
        Cofre = 7007,
        BarCodeReader_DiamondD531 = 8001,
        BarCodeReader_Teclado = 8002,
        BarCodeReader_Magelan = 8003,
        Cashlogy = 9001,
        CashDro = 9002,
        // família 10: terminais de venda externos (valores escolhidos; o código só os compara)
        TF_STARTER_KIT = 10001,
        /// <summary>
        /// Family 10 runs 10001 to 10003, and family 11 continues from 11001.
        /// </summary>
        TF_VIRTUAL_IP = 10002,
        TF_WINCASH4DNETSERVER_CK = 10003,
        // família 11: chaves de hardware das licenças (valores escolhidos)
        Hardlock = 11001,
        USBEMIT = 11002,
        USBRFID = 11003
    }

    public enum LeituraInformacaoTipos
    {
        Numero = 0,
        Serial = 1,
        Senha = 2
    }

    /// <summary>
    /// This enum and MxRSendedFrameTypes share Ack = 0 but are separate types. Their numbers do not
    /// pair up: CardReadedEx is 5 here, while CardResponseEx is 6 there.
    /// </summary>
    public enum MxRRecivedFrameTypes
    {
        Ack = 0,
        CardReaded = 1,
        IOChange = 2,
        TamperChange = 3,
        PinReaded = 4,
        CardReadedEx = 5
    }

    public enum MxRSendedFrameTypes
    {
        Ack = 0,
        Ping = 1,
        CardResponse = 2,
        TestaElectrica = 3,
        AlarmeSonoro = 4,
        PinResponse = 5,
        CardResponseEx = 6
    }

    public enum PlacasPerifericos
    {
        Todos = 0,
        Barcode_datalogic = 1
    }

    /// <summary>
    /// ISerialHardware.OnOpenCommError has this type; it takes the port name and the exception and
    /// returns a bool.
    /// </summary>
    public delegate bool SerialPortOpenError(string ComName, Exception ex);

    /// <summary>
    /// Seleccionar is declared last but has the lowest value; the default, 0, is N_Cartao.
    /// </summary>
    public enum TipoLeituraCartoes
    {
        N_Cartao = 0,
        N_Codificado = 1,
        QRCode = 2,
        Seleccionar = -1000
    }

    public enum TipoLog
    {
        Connect = 0,
        Disconnect = 1,
        Ack = 2
    }
}

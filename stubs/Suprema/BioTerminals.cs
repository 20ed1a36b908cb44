// Stand-in for the Suprema biometric terminal drivers (the network terminals: BioEntry, BioStation and the
// second-generation terminals) that the Gestor's template registration (011 Utilizadores/Biometria) and the
// biometrics service (010 Biometria) use to talk to a terminal: BioBase and its drivers Bioentry, Biostation and
// BioV2, their results (ResultBIO), the device structures they read and write (BS2*, BioStruct, BStationStruct,
// BEntryStruct, UtilizadorTerminal) and SupremaUtil, which reads a user record read from a terminal. No terminal is
// attached here: connecting fails, every call answers that the terminal is not connected, the device supports
// nothing, no fingerprint or face is ever captured, no access is ever read.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using QuabeLor.Business.Cartoes;
using QuabeLor.Business.Config.RedeSIGE.Refeitorios;
using QuabeLor.Business.ControloAcessos.Results;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Types.Enums2;

namespace QuabeLor.Business.Biometria.enums
{
    /// <summary>Error codes of the second-generation terminals.</summary>
    public enum BS2ErrorCode
    {
        BS_SDK_SUCCESS = 1,
        BS_SDK_ERROR_CANNOT_CONNECT_SOCKET = -201
    }
}

namespace QuabeLor.Business.Biometria.Terminais
{
    /// <summary>What a terminal reports about itself (each flag 1 when supported).</summary>
    public class BS2SimpleDeviceInfo
    {
        public byte fingerSupported;
        public byte faceSupported;
    }

    /// <summary>The face configuration of a terminal.</summary>
    public class BS2FaceConfig
    {
        public byte enrollThreshold;
    }

    /// <summary>A face captured by a terminal (as the terminal lays it out in memory).</summary>
    [StructLayout(LayoutKind.Sequential)]
    public class BS2Face
    {
        public byte faceIndex;
        public byte numOfTemplate;
        public byte flag;
        public byte reserved;
        public ushort imageLen;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16 * 1024)]
        public byte[] imageData;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 30 * 552)]
        public byte[] templateData;
    }

    /// <summary>A user as prepared for enrolment on a terminal.</summary>
    public class UtilizadorTerminal
    {
    }

    /// <summary>Reads the fields of a user record read from a terminal (GetAllUserInfoBEPlus).</summary>
    public static class SupremaUtil
    {
        public static long UserGetID(object user) { return 0; }
        public static byte UserDedos(object user) { return 0; }
        public static ushort[] UserChecsum(object user) { return new ushort[2]; }
        public static byte[] UserTemplate(object user) { return null; }
        public static byte UserCard(object user) { return 0; }
        public static string UserSerial(object user) { return ""; }
        public static byte UserFace(object user) { return 0; }
        public static IntPtr UserFaceTemplate(object user) { return IntPtr.Zero; }
    }
}

namespace QuabeLor.Business.Biometria
{
    using QuabeLor.Business.Biometria.Terminais;

    /// <summary>Error codes of the first-generation terminals.</summary>
    public static class BioError
    {
        public enum BS_RET_CODE
        {
            BS_SUCCESS = 0,
            BS_ERR_CANNOT_OPEN_SOCKET = -101,
            BS_ERR_INTERNAL = -200
        }
    }

    /// <summary>Structures of the first-generation terminals: holidays.</summary>
    public static class BioStruct
    {
        public struct BSHolidayElemEx
        {
            public char flag, year, month, day, type;

            public BSHolidayElemEx(char flag, char year, char month, char day, char type)
            {
                this.flag = flag; this.year = year; this.month = month; this.day = day; this.type = type;
            }
        }

        public struct BSHolidayEx
        {
            public int holidayID;
            public int numOfHoliday;
            public BSHolidayElemEx[] holiday;
            public string name;

            public BSHolidayEx(int holidayID, int numOfHoliday, BSHolidayElemEx[] holiday, string name)
            {
                this.holidayID = holidayID; this.numOfHoliday = numOfHoliday; this.holiday = holiday; this.name = name;
            }
        }
    }

    /// <summary>Structures of the BioStation: a user's private message.</summary>
    public static class BStationStruct
    {
        public struct BSPrivateInfo
        {
            public uint ID;
            public string greetingMsg;
            public string privateMsg;
            public int imageID;
            public uint days;
            public uint repeat;
            public int reserved;

            public BSPrivateInfo(uint id, string greetingMsg, string privateMsg, int imageID, uint days, uint repeat, int reserved)
            {
                ID = id; this.greetingMsg = greetingMsg; this.privateMsg = privateMsg; this.imageID = imageID;
                this.days = days; this.repeat = repeat; this.reserved = reserved;
            }
        }
    }

    /// <summary>Structures of the BioEntry: the card type of an enrolled user.</summary>
    public static class BEntryStruct
    {
        public enum CardType
        {
            NORMAL_CARD = 0,
            BYPASS_CARD = 1
        }
    }

    public delegate void BioConnectedHandler(bool connected, string erro);
    public delegate void BioDebugHandler(string msg, EventLogEntryType tipo);
    public delegate void BioMonitorHandler(string msg);
    public delegate void BioAccessHandler(AccessResults ua);
    public delegate void BioAccessRefeitorioHandler(Cartao cartao, RefeitorioList refeitorios, TipoVerificacoes tipoverificacoes);

    /// <summary>The result of a terminal call: the data, whether it succeeded and the terminal's return code.</summary>
    public class ResultBIO<T>
    {
        public ResultBIO(T dados, enums.BS2ErrorCode codigo)
        {
            Dados = dados;
            Ok = codigo == enums.BS2ErrorCode.BS_SDK_SUCCESS;
            Retorno = codigo.ToString();
        }

        public ResultBIO(T dados, BioError.BS_RET_CODE codigo)
        {
            Dados = dados;
            Ok = codigo == BioError.BS_RET_CODE.BS_SUCCESS;
            Retorno = codigo.ToString();
        }

        /// <summary>A result that did not come from the terminal: ok when dados is true, with the given text.</summary>
        public ResultBIO(T dados, string retorno)
        {
            Dados = dados;
            Ok = dados is bool && (bool)(object)dados;
            Retorno = retorno;
        }

        public T Dados { get; private set; }
        public bool Ok { get; private set; }
        public string Retorno { get; private set; }
    }

    /// <summary>A terminal driver. No terminal answers here.</summary>
    public abstract class BioBase
    {
        protected BioBase(string ip, short porto, BioTerminalTipos tipo)
        {
            IP = ip;
            Porto = porto;
            Tipo = tipo;
            DeviceInfo = new BS2SimpleDeviceInfo();
            FaceConfig = new BS2FaceConfig();
        }

        public string IP { get; private set; }
        public short Porto { get; private set; }
        public BioTerminalTipos Tipo { get; private set; }

        public BS2SimpleDeviceInfo DeviceInfo { get; private set; }
        public BS2FaceConfig FaceConfig { get; private set; }

        /// <summary>The error a call to the absent terminal gives.</summary>
        protected abstract ResultBIO<R> SemLigacao<R>(R dados);

        public uint DeviceID { get { return 0; } }
        public int deviceType { get { return (int)Tipo; } }

        /// <summary>Whether the terminal is connected and can take calls.</summary>
        public bool CanExecuteMethod { get { return false; } }
        public bool Firsttime { get; set; }

        public bool CardSupported { get { return false; } }
        public bool FingerSupported { get { return false; } }
        public bool PinSupported { get { return false; } }
        public bool FaceSupported { get { return false; } }

#pragma warning disable 67 // no terminal: nothing is ever raised
        public event BioConnectedHandler OnConnected;
        public event BioDebugHandler OnDebug;
        public event BioMonitorHandler OnMonitor;
        public event BioAccessHandler onAccess;
        public event BioAccessRefeitorioHandler onAccessRefeitorio;
#pragma warning restore 67

        public ResultBIO<bool> DoConnect(DateTime agora)
        {
            return SemLigacao(false);
        }

        public ResultBIO<bool> Connect(DateTime agora)
        {
            return SemLigacao(false);
        }

        public ResultBIO<bool> CheckConnection()
        {
            return SemLigacao(false);
        }

        /// <summary>Looks for the terminal on the network.</summary>
        public bool SearchNetwork()
        {
            return false;
        }

        public void SetConnected(bool connected)
        {
        }

        public ResultBIO<bool> ActualizarHora(bool forcar)
        {
            return SemLigacao(false);
        }

        public ResultBIO<bool> SetTime(DateTime data)
        {
            return SemLigacao(false);
        }

        public ResultBIO<bool> Reset()
        {
            return SemLigacao(false);
        }

        public ResultBIO<bool> StatusDoor(int porta, bool abrir)
        {
            return SemLigacao(false);
        }

        /// <summary>Reads the terminal's access log from the given date on; true when it was read.</summary>
        public void LoadLogAcesso(BTerminal terminal)
        {
        }

        public bool CheckLogAcesso(BActualizar datas, BTerminal terminal, bool notifica, DateTime desde)
        {
            return false;
        }

        public ResultBIO<UtilizadorTerminal> GetDataToEnroll(BTerminal terminal, Utilizador utilizador, uint id, DateTime inicio, DateTime fim, BEntryStruct.CardType tipo, CartaoList cartoes, ushort[] checksum, uint schedule)
        {
            return SemLigacao<UtilizadorTerminal>(null);
        }

        public ResultBIO<bool> SetAuthOperatorLevel(uint id)
        {
            return SemLigacao(false);
        }

        public ResultBIO<bool> RemoveUser(uint id)
        {
            return SemLigacao(false);
        }

        public ResultBIO<bool> RemoveAllUser()
        {
            return SemLigacao(false);
        }

        public ResultBIO<List<object>> GetAllUserInfoBEPlus()
        {
            return SemLigacao<List<object>>(null);
        }

        public void ReleaseObject(object user)
        {
        }

        public ResultBIO<bool> RefreshUsersTerminalAcessos(BTerminal terminal, UtilizadorList utilizadores)
        {
            return SemLigacao(false);
        }

        public ResultBIO<bool> SetAuthConfig(BTerminal terminal) { return SemLigacao(false); }
        public ResultBIO<bool> RemoveLift() { return SemLigacao(false); }
        public ResultBIO<bool> SetLift(BTerminal terminal) { return SemLigacao(false); }
        public ResultBIO<bool> SetDoor(BTerminal terminal) { return SemLigacao(false); }
        public ResultBIO<bool> RemoveFloorLevel() { return SemLigacao(false); }
        public ResultBIO<bool> SetFloorLevel(BTerminal terminal) { return SemLigacao(false); }
        public ResultBIO<bool> RemoveAccessLevel() { return SemLigacao(false); }
        public ResultBIO<bool> SetAccessLevel(BTerminal terminal) { return SemLigacao(false); }
        public ResultBIO<bool> RemoveAccessSchedule() { return SemLigacao(false); }
        public ResultBIO<bool> SetAccessSchedule(BTerminal terminal) { return SemLigacao(false); }
        public ResultBIO<bool> RemoveAccessGroup() { return SemLigacao(false); }
        public ResultBIO<bool> SetAccessGroup(BTerminal terminal) { return SemLigacao(false); }
        public ResultBIO<bool> DeleteHoliday(int id) { return SemLigacao(false); }
        public ResultBIO<bool> AddHoliday(BioStruct.BSHolidayEx feriado) { return SemLigacao(false); }

        /// <summary>Records on the terminal that the user was (not) enrolled.</summary>
        public ResultBIO<bool> RegistarInfoEnviado(UtilizadorTerminal dados, BTerminal terminal, Utilizador utilizador, string retorno) { return SemLigacao(false); }
        public ResultBIO<bool> RegistarInfoNotEnviado(BTerminal terminal, Utilizador utilizador, string motivo, bool apagar) { return SemLigacao(false); }
        /// <summary>Records on the terminal that its configuration was (not) sent.</summary>
        public ResultBIO<bool> RegistarTerminalInfoEnviado(BTerminal terminal) { return SemLigacao(false); }
        public ResultBIO<bool> RegistarTerminalInfoNotEnviado(BTerminal terminal, string motivo) { return SemLigacao(false); }

        public bool SetUserMessage(BStationStruct.BSPrivateInfo info) { return false; }
        public bool ClearMensagem() { return false; }
        public bool SendMensagem(long refMensagem) { return false; }

        public ResultBIO<bool> DisConnect()
        {
            return SemLigacao(false);
        }

        public ResultBIO<bool> GetFaceConfig()
        {
            return SemLigacao(false);
        }

        /// <summary>Captures a fingerprint on the terminal: its template.</summary>
        public ResultBIO<byte[]> ScanFingerprint()
        {
            return SemLigacao<byte[]>(null);
        }

        /// <summary>Captures a face on the terminal, with the given enrolment threshold.</summary>
        public ResultBIO<BS2Face> ScanFace(byte enrollThreshold)
        {
            return SemLigacao<BS2Face>(null);
        }
    }

    /// <summary>Driver of the first-generation BioEntry terminals.</summary>
    public class Bioentry : BioBase
    {
        public Bioentry(string ip, short porto, BioTerminalTipos tipo) : base(ip, porto, tipo)
        {
        }

        protected override ResultBIO<R> SemLigacao<R>(R dados)
        {
            return new ResultBIO<R>(dados, BioError.BS_RET_CODE.BS_ERR_CANNOT_OPEN_SOCKET);
        }
    }

    /// <summary>Driver of the first-generation BioStation terminal.</summary>
    public class Biostation : BioBase
    {
        public Biostation(string ip, short porto, BioTerminalTipos tipo) : base(ip, porto, tipo)
        {
        }

        protected override ResultBIO<R> SemLigacao<R>(R dados)
        {
            return new ResultBIO<R>(dados, BioError.BS_RET_CODE.BS_ERR_CANNOT_OPEN_SOCKET);
        }
    }

    /// <summary>Driver of the second-generation terminals.</summary>
    public class BioV2 : BioBase
    {
        public BioV2(string ip, short porto, BioTerminalTipos tipo) : base(ip, porto, tipo)
        {
        }

        protected override ResultBIO<R> SemLigacao<R>(R dados)
        {
            return new ResultBIO<R>(dados, enums.BS2ErrorCode.BS_SDK_ERROR_CANNOT_CONNECT_SOCKET);
        }
    }
}

/*
 * Declares the abstract Frame contract, with HandleFrame to decode text and ToFrame to encode it.
 * Beside it are frame classes that build and parse their text by hand through the Frm helpers
 * instead of BaseFrame's split scheme. FrameAppConnection nests a FrameDBConnection and a
 * FrameUpdateServerConnection inside its own text, each followed by '!'. FrameCan is a BaseFrame
 * carrying ids, modes, a serial, a direction and a value as ten fields.
 */
using System;

namespace QuabeLor.Net.Frames
{
    public abstract class Frame
    {
        /// <summary>
        /// Implementations return null when the text is not theirs, which lets callers try several
        /// frame types in turn.
        /// </summary>
        public abstract object HandleFrame(string frame);
        public abstract string ToFrame();
    }

    public class FrameDBConnection : Frame
    {
        public FrameDBConnection()
        {
        }

        /// <summary>
        /// Decodes at once and discards HandleFrame's return value. A mismatched name or version
        /// returns before any field is set, so the defaults remain.
        /// </summary>
        public FrameDBConnection(string frame)
            : this()
        {
            HandleFrame(frame);
        }

        public string Name { get { return "DBConnection"; } }
        public string Version { get { return "1"; } }

        /// <summary>
        /// Both Frm.Extract results must equal Name and Version before any field is read. The same
        /// frame variable is then passed by ref to each Frm call, in the order ToFrame writes the
        /// fields. Returns a shallow copy, and this instance keeps the values too.
        /// </summary>
        public override object HandleFrame(string frame)
        {
            if (Frm.Extract(ref frame) != Name) return null;
            if (Frm.Extract(ref frame) != Version) return null;

            _name = Frm.ToStr(ref frame);
            _providerName = Frm.ToStr(ref frame);
            _server = Frm.ToStr(ref frame);
            _database = Frm.ToStr(ref frame);
            _userID = Frm.ToStr(ref frame);
            _password = Frm.ToStr(ref frame);
            _connectionFailedExeceptionNumber = Frm.ToInt(ref frame);

            return this.MemberwiseClone();
        }

        /// <summary>
        /// Produces "DBConnection|1|" followed by the seven fields separated by '|', with no
        /// trailing separator.
        /// </summary>
        public override string ToFrame()
        {
            string s = Name + "|" + Version;
            s += "|" + Frm.FromStr(_name);
            s += "|" + Frm.FromStr(_providerName);
            s += "|" + Frm.FromStr(_server);
            s += "|" + Frm.FromStr(_database);
            s += "|" + Frm.FromStr(_userID);
            s += "|" + Frm.FromStr(_password);
            s += "|" + Frm.FromInt(_connectionFailedExeceptionNumber);

            return s;
        }

        #region Propriedades

        /// <summary>
        /// These defaults remain when nothing has been decoded, including when the string
        /// constructor's input does not match.
        /// </summary>
        private string _name = "SIGEDB";
        private string _providerName;
        private string _server = "127.0.0.1";
        private string _database = "SIGEV3";
        private string _userID = "";
        private string _password = "";
        //------mudar aqui caso usar provider com id diferente
        private int _connectionFailedExeceptionNumber = -2146232060;

        public string DBName
        {
            get { return _name; }
        }

        public string ProviderName
        {
            get { return _providerName; }
        }

        public string Server
        {
            get { return _server; }
        }

        public string Database
        {
            get { return _database; }
        }

        public string UserID
        {
            get { return _userID; }
        }

        public string Password
        {
            get { return _password; }
        }

        public int ConnectionFailedExeceptionNumber
        {
            get { return _connectionFailedExeceptionNumber; }
        }

        public string ConnectionString
        {
            get { return "server=" + _server + ";database=" + _database + ";User ID=" + _userID + ";Password=" + _password; }
        }
        #endregion
    }

    public class FrameAppConnection : Frame
    {
        private FrameDBConnection _dBconnection;
        private FrameUpdateServerConnection _updateServerConnection;

        public FrameAppConnection()
        {
        }

        /// <summary>
        /// O pedido de uma aplicação (o seu posto e tipo) ao servidor SIGE.
        /// </summary>
        public FrameAppConnection(string hostName, int appTipo)
        {
            _hostName = hostName;
            _appTipo = appTipo;
        }

        public string Name { get { return "AppConnection"; } }
        public string Version { get { return "2"; } }
        /// <summary>
        /// Created on first access, so ToFrame always has a nested frame to write even when none
        /// was decoded.
        /// </summary>
        public FrameDBConnection DBConnection
        {
            get
            {
                if (_dBconnection == null) _dBconnection = new FrameDBConnection();
                return _dBconnection;
            }
        }

        public FrameUpdateServerConnection UpdateServerConnection
        {
            get
            {
                if (_updateServerConnection == null) _updateServerConnection = new FrameUpdateServerConnection();
                return _updateServerConnection;
            }
        }


        /// <summary>
        /// Reads the host name, application type and result, then the two nested frames. The '!'
        /// passed to Frm.ToStr pairs with the '!' that ToFrame writes after each nested frame. The
        /// nested constructors decode their text immediately.
        /// </summary>
        public override object HandleFrame(string frame)
        {
            if (Frm.Extract(ref frame) != Name) return null;
            if (Frm.Extract(ref frame) != Version) return null;

            _hostName = Frm.ToStr(ref frame);
            _appTipo = Frm.ToInt(ref frame);
            _result = (Results)Frm.ToInt(ref frame);
            _dBconnection = new FrameDBConnection(Frm.ToStr(ref frame, '!'));
            _updateServerConnection = new FrameUpdateServerConnection(Frm.ToStr(ref frame, '!'));

            return this.MemberwiseClone();
        }

        /// <summary>
        /// Layout: AppConnection|2|host|type|result|DBConnection frame!UpdateServerConnection
        /// frame!. ServerConnection150x builds the same layout with string.Format.
        /// </summary>
        public override string ToFrame()
        {
            string s = Name + "|" + Version;

            s += "|" + Frm.FromStr(_hostName);
            s += "|" + Frm.FromInt(_appTipo);
            s += "|" + Frm.FromInt(ResultAsInt);
            s += "|" + DBConnection.ToFrame();
            s += "!" + UpdateServerConnection.ToFrame();

            s += "!";

            return s;
        }

        #region Propriedades
        private string _hostName = "";
        private int _appTipo = 0;
        /// <summary>
        /// New frames start as Request; only HandleFrame changes the result.
        /// </summary>
        private Results _result = Results.Request;

        public Results Result
        {
            get
            {
                return _result;
            }
        }

        private int ResultAsInt
        {
            get
            {
                return (int)_result;
            }
        }

        public bool Ok
        {
            get
            {
                return _result == Results.Ok;
            }
        }

        /// <summary>
        /// Sent as the integer value, so these numbers are part of the text format; an accepted
        /// connection carries 2.
        /// </summary>
        public enum Results
        {
            none = 0,
            Request = 1,
            Ok = 2,
            ServerUpdating = 10,
            HostNotFound = 11,
            AccessDenied = 12,
            ServerDead = 13,
            LicenceFail = 14
        };
        #endregion
    }

    public class FrameCan : BaseFrame
    {
        public FrameCan()
        {
        }

        private int _TcpMsgID;
        private int _TcpNetID;
        private int _TcpCardID;
        private long _TcpAcessoPontoID;
        private QuabeLor.Hardware.CanCardModes _TcpCardMode;
        private QuabeLor.Hardware.TipoLeituraCartoes _tlc;
        private Tipos _tipo;
        private string _serial;
        private QuabeLor.Types.Enums2.AccessTypes _sentido;
        private int _valor;

        public int TcpMsgID { get { return _TcpMsgID; } }
        public int TcpNetID { get { return _TcpNetID; } }
        public int TcpCardID { get { return _TcpCardID; } }
        public long TcpAcessoPontoID { get { return _TcpAcessoPontoID; } }
        public QuabeLor.Hardware.CanCardModes TcpCardMode { get { return _TcpCardMode; } }
        public QuabeLor.Hardware.TipoLeituraCartoes TLC { get { return _tlc; } internal set { _tlc = value; } }
        public Tipos Tipo { get { return _tipo; } internal set { _tipo = value; } }
        public string Serial { get { return _serial; } internal set { _serial = value; } }
        public QuabeLor.Types.Enums2.AccessTypes Sentido { get { return _sentido; } internal set { _sentido = value; } }
        public int Valor { get { return _valor; } }

        /// <summary>
        /// Nine fields are required. The tenth, Valor, is optional and becomes 0 when absent, while
        /// GetPartString always writes all ten. Enum fields are cast from the integers without
        /// range checks.
        /// </summary>
        protected override bool HandleFramePart(string[] p)
        {
            if (p.Length < 9)
                return false;

            _TcpMsgID = ToInt(p[0]);
            _TcpNetID = ToInt(p[1]);
            _TcpCardID = ToInt(p[2]);
            _TcpAcessoPontoID = ToLong(p[3]);
            _TcpCardMode = (QuabeLor.Hardware.CanCardModes)ToInt(p[4]);
            _tlc = (QuabeLor.Hardware.TipoLeituraCartoes)ToInt(p[5]);
            _tipo = (Tipos)ToInt(p[6]);
            _serial = ToStr(p[7]);
            _sentido = (QuabeLor.Types.Enums2.AccessTypes)ToInt(p[8]);
            _valor = p.Length > 9 ? ToInt(p[9]) : 0;
 
            return true;
        }

        protected override string GetPartString()
        {
            return Append(new string[] {
                FromInt(_TcpMsgID),
                FromInt(_TcpNetID),
                FromInt(_TcpCardID),
                FromLong(_TcpAcessoPontoID),
                FromInt((int)_TcpCardMode),
                FromInt((int)_tlc),
                FromInt((int)_tipo),
                FromStr(_serial),
                FromInt((int)_sentido),
                FromInt(_valor)});
        }

        #region BaseFrame
        public override string ToFrame()
        {
            return base.ToFrame();
        }

        public override string Name
        {
            get { return "Can"; }
        }

        /// <summary>
        /// Incoming frames with a version above 3 make HandleFrame throw.
        /// </summary>
        public override string Version
        {
            get { return "3"; ; }
        }
        #endregion
    }
}

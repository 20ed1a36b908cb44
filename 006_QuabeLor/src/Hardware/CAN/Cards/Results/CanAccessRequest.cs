using System;
using System.Linq;
using QuabeLor.Types.Enums2;
using QuabeLor.Hardware.CAN.Cards;
using QuabeLor.Net.Frames;
using QuabeLor.Hardware.CAN.Cards.Results;
using QuabeLor.Hardware.CAN.Networks;

namespace QuabeLor.Hardware.CAN.Cards.Results
{
    /// <summary>
    /// Contains all the information realated with and acess request
    /// This info comes from a card. Eg: Pointer
    /// </summary>
    public class CanAccessRequest
    {
        #region private variaveis

        /// <summary>
        /// Frame tag and version checked by FromTcpFrame; changing either makes older peers reject
        /// the frame.
        /// </summary>
        private static string _TcpFrameID = "CanAccessRequest";
        private static string TcpFrameVersion = "2";

        private TipoLeituraCartoes _tlc;
        private TipoVerificacoes _TipoVerificacoes;
        private Tipos _tipo;
        private CanCard _CanCard;
        private string _serial;
        private AccessTypes _sentido;

        private FrameCan _fc;

        private int _TcpMsgID;
        private int _TcpNetID;
        private int _TcpCardID;
        private Int64 _TcpAcessoPontoID;
        private CanCardModes _TcpCardMode;

        #endregion

        #region Creators (constructors)

        private CanAccessRequest()
        {
        }

        private CanAccessRequest(Tipos tipo, CanCard canCard):this()
        {
            _tipo = tipo;
            _CanCard = canCard;
            // Tag must hold a boxed Int64; any other type throws InvalidCastException here.
            _TcpAcessoPontoID = (Int64)canCard.Tag;
        }

        /// <summary>
        /// The frame argument is accepted but not stored.
        /// </summary>
        private CanAccessRequest(Tipos tipo, CanCard CanCard, string serial, AccessTypes sentido, TipoLeituraCartoes tlc, TipoVerificacoes TipoVerificacoes, CanFrame frame)
            : this(tipo, CanCard)
        {            
            _serial = serial;
            _sentido = sentido;
            _tlc = tlc;
            _TipoVerificacoes = TipoVerificacoes;
            _fc = new FrameCan();
            _fc.Sentido = sentido;
            _fc.Serial = serial;
            _fc.TLC = tlc;            
        }
              
        #endregion

        #region Propriedades

        /// <summary>
        /// Tipo de leitura do cartão
        /// </summary>
        public TipoLeituraCartoes Tlc
        {
            get { return _tlc; }
        }

        /// <summary>
        /// Tipo de informação a verificar.
        /// </summary>
        public TipoVerificacoes TipoVerificacoes
        {
            get { return _TipoVerificacoes; }
        }

        /// <summary>
        /// Tipo do CanCard que gerou a mensagem. Se o tipo for desconhecido será genérico
        /// </summary>
        public Tipos Tipo
        {
            get { return _tipo; }
        }        
        
        /// <summary>
        /// Referencia do cliente que gerou o evento.
        /// </summary>
        public CanCard CanCard { get { return _CanCard; } }

        /// <summary>
        /// Serial do cartão
        /// </summary>
        public string Serial { get { return _serial; } }

        /// <summary>
        /// Sentido do cartão se fornecida pela placa
        /// </summary>
        public AccessTypes Sentido { get { return _sentido; } }

        /// <summary>
        /// Obtem a frame CAN.
        /// </summary>
        public FrameCan FrameCan { get { return _fc; } }

        #endregion

        #region TCP Quality Propertyes

        /// <summary>
        /// Tag para a frame TCP
        /// </summary>
        public static string TcpFrameID { get { return _TcpFrameID; } }

        /// <summary>
        /// Identificação da mensagem
        /// </summary>
        public int TcpMsgID { get { return _TcpMsgID; } set { _TcpMsgID = value; } }

        /// <summary>
        /// Identificação da rede CanId
        /// </summary>
        public int TcpNetID { get { return _TcpNetID; } }

        /// <summary>
        /// Identificação da placa
        /// </summary>
        public int TcpCardID { get { return _TcpCardID; } }

        /// <summary>
        /// Identificação do ponto de acesso da placa
        /// </summary>
        public Int64 TcpAcessoPontoID { get { return _TcpAcessoPontoID; } }

        /// <summary>
        /// Tipo de funcionamento da placa
        /// </summary>
        public CanCardModes TcpCardMode { get { return _TcpCardMode; } }

        #endregion

        #region ToFrames

        /// <summary>
        /// Passa o objecto para frame TCP
        /// </summary>
        /// <returns></returns>
        public string ToTcpFrame()
        {
            // Field order here must match the read order in FromTcpFrame exactly.
            string str = TcpFrame.CreateFrame(_TcpFrameID, TcpFrameVersion);
            str += TcpFrame.FromInt(_TcpMsgID) + "|";
            // Reads the live card, so the request must come from a constructor with a card; one
            // built by FromTcpFrame or FromMXS throws here.
            str += TcpFrame.FromInt(_CanCard.CanNet.ID) + "|";
            str += TcpFrame.FromInt(_CanCard.ID) + "|";
            str += TcpFrame.FromLong((Int64)_CanCard.Tag) + "|";
            str += TcpFrame.FromInt((int)_CanCard.Mode) + "|";
            str += TcpFrame.FromInt((int)Tlc) + "|";
            str += TcpFrame.FromInt((int)Tipo) + "|";
            str += TcpFrame.FromStr(Serial) + "|";
            str += TcpFrame.FromInt((int)Sentido) + "|";

            return str;
        }

        /// <summary>
        /// Converte o serial e o sentido numa mensagem de pedido de acesso
        /// </summary>
        /// <returns></returns>
        public string toMsgAccess()
        {
            // Direction digit: "1" entry, "9" exit, "0" undefined; any other direction adds no
            // digit, e.g. entry with serial "0AFF" gives "ac10AFF".
            string str = "ac";
            if (Sentido == AccessTypes.Entrada)
                str += "1";
            if (Sentido == AccessTypes.Saida)
                str += "9";
            if (Sentido == AccessTypes.Indefinido)
                str += "0";

            str += Serial;

            return str;
        }

        /// <summary>
        /// Cria uma instancia a partir de uma frame TCP
        /// </summary>
        /// <param name="frame">Frame a descodificar</param>
        /// <returns>CanAccessRequest correspondente</returns>
        public static CanAccessRequest FromTcpFrame(string frame)
        {
            // Both checks throw the same message, so the message does not tell tag and version
            // apart.
            if (TcpFrame.ToStr(ref frame) != _TcpFrameID)
                throw new Exception("Frame version");

            if (TcpFrame.ToStr(ref frame) != TcpFrameVersion)
                throw new Exception("Frame version");

            // Instances decoded here have no CanCard and no FrameCan; only the Tcp fields and card
            // data are set.
            CanAccessRequest req = new CanAccessRequest();

            req._TcpMsgID = TcpFrame.ToInt(ref frame);
            req._TcpNetID = TcpFrame.ToInt(ref frame);
            req._TcpCardID = TcpFrame.ToInt(ref frame);
            req._TcpAcessoPontoID = TcpFrame.ToLong(ref frame);
            req._TcpCardMode = (CanCardModes)TcpFrame.ToInt(ref frame);
            req._tlc = (TipoLeituraCartoes)TcpFrame.ToInt(ref frame);
            req._tipo = (Tipos)TcpFrame.ToInt(ref frame);
            req._serial = TcpFrame.ToStr(ref frame);
            req._sentido = (AccessTypes)TcpFrame.ToInt(ref frame);

            return req;
        }

        /// <summary>
        /// Builds a request with no card or network; message, network and card IDs are zero.
        /// </summary>
        public static CanAccessRequest FromMXS(string serial, AccessTypes sentido, TipoLeituraCartoes tlc, Tipos tipos, CanCardModes modes, Int64 AcessoPontoID)
        {
            CanAccessRequest req = new CanAccessRequest();
            
            req._TcpMsgID = 0;
            req._TcpNetID = 0;
            req._TcpCardID = 0;
            req._TcpAcessoPontoID = AcessoPontoID;
            req._TcpCardMode = modes;
            req._tlc = tlc;
            req._tipo = tipos;
            req._serial = serial;
            req._sentido = sentido;

            return req;
        }
        #endregion

        #region Creators

        /// <summary>
        /// Tipo MXS-V
        /// Gera o evento de acesso
        /// </summary>
        /// <param name="CanCard">Cliente que gerou a mensagem</param>
        /// <param name="serial">Serial lido pela antena</param>
        /// <param name="sentido">Sentido da leitura</param>
        /// <param name="tlc">Tipo de leitura</param>
        /// <param name="TipoVerificacoes">Tipo de verificação pretendido</param>
        /// <returns>Objeto CanAccessRequest</returns>
        public static CanAccessRequest Mxs_V(CanCard CanCard, string serial, AccessTypes sentido, TipoLeituraCartoes tlc, TipoVerificacoes TipoVerificacoes, CanFrame frame)
        {
            return new CanAccessRequest(Tipos.Mxs_V, CanCard, serial, sentido, tlc, TipoVerificacoes, frame);
        }

        /// <summary>
        /// Tipo MXS-K        
        /// Gera o evento de acesso
        /// </summary>
        /// <param name="CanCard">Cliente que gerou a mensagem</param>
        /// <param name="serial">Serial lido pela antena</param>
        /// <param name="sentido">Sentido da leitura</param>
        /// <param name="tlc">Tipo de leitura</param>
        /// <param name="TipoVerificacoes">Tipo de verificação pretendido</param>
        /// <returns>Objeto CanAccessRequest</returns>
        public static CanAccessRequest Mxs_K(CanCard CanCard, string serial, AccessTypes sentido, TipoLeituraCartoes tlc, TipoVerificacoes TipoVerificacoes, CanFrame frame)
        {
            return new CanAccessRequest(Tipos.Mxs_K, CanCard, serial, sentido, tlc, TipoVerificacoes, frame);
        }

        /// <summary>
        /// Tipo MXS-B18        
        /// Gera o evento de acesso
        /// </summary>
        /// <param name="CanCard">Cliente que gerou a mensagem</param>
        /// <param name="serial">Serial lido pela antena</param>
        /// <param name="sentido">Sentido da leitura</param>
        /// <param name="tlc">Tipo de leitura</param>
        /// <param name="TipoVerificacoes">Tipo de verificação pretendido</param>
        /// <returns>Objeto CanAccessRequest</returns>
        public static CanAccessRequest Mxs_B18(CanCard CanCard, string serial, AccessTypes sentido, TipoLeituraCartoes tlc, TipoVerificacoes TipoVerificacoes, CanFrame frame)
        {
            // B18 and M20 requests are tagged as Mxs_V because Tipos has only two values.
            return new CanAccessRequest(Tipos.Mxs_V, CanCard, serial, sentido, tlc, TipoVerificacoes, frame);
        }

        /// <summary>
        /// Tipo MXS-M20        
        /// Gera o evento de acesso
        /// </summary>
        /// <param name="CanCard">Cliente que gerou a mensagem</param>
        /// <param name="serial">Serial lido pela antena</param>
        /// <param name="sentido">Sentido da leitura</param>
        /// <param name="tlc">Tipo de leitura</param>
        /// <param name="TipoVerificacoes">Tipo de verificação pretendido</param>
        /// <returns>Objeto CanAccessRequest</returns>
        public static CanAccessRequest Mxs_M20(CanCard CanCard, string serial, AccessTypes sentido, TipoLeituraCartoes tlc, TipoVerificacoes TipoVerificacoes, CanFrame frame)
        {
            return new CanAccessRequest(Tipos.Mxs_V, CanCard, serial, sentido, tlc, TipoVerificacoes, frame);
        }
        #endregion

        #region Tipos

        /// <summary>
        /// Tipo de cliente CAN genérico
        /// </summary>
        public enum Tipos
        {
            /// <summary>
            /// Tipo MXS-V
            /// </summary>
            Mxs_V,

            /// <summary>
            /// Tipo MXS-K
            /// </summary>
            Mxs_K
        }

        #endregion
    }

}

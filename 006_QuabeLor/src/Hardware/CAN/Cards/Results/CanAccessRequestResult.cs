using System;
using QuabeLor.Types.Enums2;
using QuabeLor.Hardware.CAN.Cards;
using QuabeLor.Business.Refeicoes;
using QuabeLor.Hardware.CAN.Cards.Results;

namespace QuabeLor.Hardware.CAN.Cards.Results
{
    /// <summary>
    /// Contém todas as informações necessárias numa resposta a um pedido de acesso.
    /// Esta informação é obtida de um dispositivo tipo porta. Ex Portaria.
    /// </summary>
    public class CanAccessRequestResult
    {
        #region privates

        private static string _TcpFrameID = "CanAccessResult";
        private static string _TcpFrameVersion = "1";

        private CanCardModes _tipo;
        private AccessTypes _sentido;
        private DateTime _hora;
        private AccessResults _accessResult;
        private RefeitorioResults _refeitorioResult;

        private int _TcpMsgID;
        private int _TcpNetID;
        private int _TcpCardID;

        private string _valor = "";
        #endregion

        #region Creators

        private CanAccessRequestResult()
        {
            _tipo = CanCardModes.Acessos;
        }

        /// <summary>
        /// Inicia um objeto do tipo erro
        /// </summary>
        /// <param name="result">Resultado do pedido de acesso</param>
        public CanAccessRequestResult(AccessResults result)
        {
            _tipo = CanCardModes.Acessos;
            _accessResult = result;
            // Kept empty because the access reply is read by the board as a byte for the
            // anti-passback time.
            _valor = ""; // Nao entra no acesso pois a carta usa byte para ler o tempo para anti troco
        }

        /// <summary>
        /// Inicia um objeto do tipo erro
        /// </summary>
        /// <param name="req">Request pedido</param>
        /// <param name="result">Resultado do pedido de acesso</param>
        public CanAccessRequestResult(CanAccessRequest req, AccessResults result, string valor)
            : this()
        {            
            if (req != null)
            {
                _TcpMsgID = req.TcpMsgID;
                _TcpNetID = req.TcpNetID;
                _TcpCardID = req.TcpCardID;
                _sentido = req.Sentido;
            }
            _tipo = CanCardModes.Acessos;
            _accessResult = result;
            _valor = valor;
        }


        private CanAccessRequestResult(CanAccessRequest req, AccessResults result, string valor, DateTime hora, AccessTypes sentido)
            : this()
        {
            if (req != null)
            {
                _TcpMsgID = req.TcpMsgID;
                _TcpNetID = req.TcpNetID;
                _TcpCardID = req.TcpCardID;
                _sentido = req.Sentido;
            }
            if (req != null && req.CanCard != null)
                _tipo = req.CanCard.Mode;
            else
                _tipo = CanCardModes.Acessos;
            // The sentido argument overwrites the one copied from the request.
            _sentido = sentido;
            _accessResult = result;
            _valor = valor;
            _hora = hora;
        }

        private CanAccessRequestResult(AccessTypes sentido, DateTime hora)
            : this()
        {
            _tipo = CanCardModes.RelogioPonto;
            _sentido = sentido;
            _hora = hora;
        }

        private CanAccessRequestResult(RefeitorioResults result, DateTime hora)
            : this()
        {
            _tipo = CanCardModes.Refeitorio;
            _refeitorioResult = result;
            _hora = hora;
        }
        #endregion

        #region propriedades

        /// <summary>
        /// Obtém o tipo da resposta.
        /// </summary>
        public CanCardModes Tipo
        {
            get { return _tipo; }
        }

        /// <summary>
        /// Obtêm o Sentido do cartão que pediu o acesso.
        /// </summary>
        public AccessTypes Sentido
        {
            get { return _sentido; }
        }

        /// <summary>
        /// false sends the direction as decimal digits; true sends it as one character holding the
        /// raw enum value.
        /// </summary>
        private string SentidoToFrame(bool asChar)
        {
            if (!asChar)
                return ((int)_sentido).ToString();
            return ((char)_sentido).ToString();
        }

        /// <summary>
        /// Get a hora enviada
        /// </summary>
        public DateTime Hora
        {
            get { return _hora; }
        }
        /// <summary>
        /// Three characters holding the raw hour, minute and second, e.g. 14:05:09 gives chars 14,
        /// 5 and 9, not digit text.
        /// </summary>
        private string HoraToFrame()
        {
            string Hora = ((char)_hora.Hour).ToString();
            string Minuto = ((char)_hora.Minute).ToString();
            string Segundo = ((char)_hora.Second).ToString();
            return Hora + Minuto + Segundo; // Character set
        }

        /// <summary>
        /// Obtém um valor a convenção dentro da resposta.
        /// </summary>
        public string Valor
        {
            get { return _valor; }
        }

        /// <summary>
        /// Obtém o tipo de resposta do objecto de resposta.
        /// </summary>
        public AccessResults AccessResult
        {
            get { return _accessResult; }
        }

        private string AccessResultToFrame(bool asChar)
        {
            if (!asChar)
                return ((int)_accessResult).ToString();
            return ((char)_accessResult).ToString();
        }

        /// <summary>
        /// Verifica se a resposta é de permissão de acesso
        /// </summary>
        public bool Permit
        {
            get
            {
                // An access-only answer is decided from the access result; the others from the
                // canteen result.
                if (_tipo == CanCardModes.Acessos)
                    return _accessResult == AccessResults.Autorizado || _accessResult == AccessResults.EntradasExcedidas;
                switch (RefeitorioResult)
                {
                    case RefeitorioResults.Autorizado_OutroPrato:
                    case RefeitorioResults.Autorizado_PratoPrincipal:
                    case RefeitorioResults.Saida:
                    case RefeitorioResults.Outros:
                        return true;
                    case RefeitorioResults.NaoAutorizado:
                        return false;
                }
                return false;
            }
        }

        /// <summary>
        /// Obtém o tipo de resposta do objecto de resposta do refeitorio.
        /// </summary>
        public RefeitorioResults RefeitorioResult
        {
            get { return _refeitorioResult; }
        }

        private string RefeitorioResultToFrame()
        {
            return ((int)_refeitorioResult).ToString();
        }

        /// <summary>
        /// Converte a resposta de pedido de acesso para um frame WinRTM.
        /// </summary>
        /// <param name="cmd">Comando a retornar à Porta</param>
        /// <returns>Resposta em formato Winrtm (para efetuar tarefas de acesso)</returns>           
        public string ToFrameMxsV(ref string cmd)
        {
            // The reply format follows the mode; modes not listed give an empty command and
            // payload.
            switch (_tipo)
            {
                case CanCardModes.Acessos:
                    cmd = "a";
                    return ToMxsVAccessFrame();

                case CanCardModes.RelogioPonto:
                case CanCardModes.RelogioPontoSalas:
                    cmd = "r";
                    return ToMxsVRpntFrame();

                case CanCardModes.Refeitorio:
                case CanCardModes.Refeitorio_Acessos:
                    cmd = "n";
                    return ToMxsVRefeitorioFrame();
            }
            cmd = "";
            return "";
        }

        /// <summary>
        /// Converte a resposta de pedido de acesso para um frame MXS 4 Key.
        /// </summary>
        /// <param name="cmd">Comando a retornar à Porta</param>
        /// <returns>Resposta em formato Winrtm (para efetuar tarefas de acesso)</returns>           
        public string ToFrameMxs4K(ref string cmd)
        {
            switch (_tipo)
            {
                case CanCardModes.Acessos:
                    cmd = "A";
                    return ToMxs4KAccessFrame();
            }
            cmd = "";
            return "";
        }
        private string ToMxs4KAccessFrame()
        {
            string str = "";

            str += AccessResultToFrame(true);

            return str;
        }


        /// <summary>
        /// Converte a resposta de pedido de acesso para um frame MXS 4-Key.
        /// </summary>
        /// <param name="cmd">Comando a retornar à Porta</param>
        /// <returns>Resposta em formato Mxs-k (para efetuar tarefas de acesso)</returns>           
        public string ToFrameMxsK(ref string cmd)
        {
            switch (_tipo)
            {
                case CanCardModes.Acessos:
                    cmd = "A";
                    return ToMxsKAccessFrame();
            }
            cmd = "";
            return "";
        }
        /// <summary>
        /// The value must be a single character; otherwise TryParse fails and a NUL char is sent.
        /// </summary>
        private string ToMxsKAccessFrame()
        {
            string str = "";

            str += AccessResultToFrame(true);
            str += HoraToFrame();
            str += SentidoToFrame(true);
            char val;
            char.TryParse(Valor, out val);
            str += val.ToString();
            return str;
        }

        private string ToMxsVAccessFrame()
        {
            string str = "";

            // Result as decimal digits followed by the value text, e.g. Autorizado with "5" gives
            // "15".
            str += AccessResultToFrame(false);
            str += Valor;

            return str;
        }

        private string ToMxsVRpntFrame()
        {
            string str = "";

            str += SentidoToFrame(false);
            str += HoraToFrame();

            return str;
        }

        private string ToMxsVRefeitorioFrame()
        {
            string str = "";

            str += RefeitorioResultToFrame();
            str += HoraToFrame();

            return str;
        }

        /// <summary>
        /// Tag para a frame TCP
        /// </summary>
        public static string TcpFrameID { get { return _TcpFrameID; } }

        /// <summary>
        /// Cria uma instancia a partir de uma frame TCP
        /// </summary>
        /// <param name="frame">Frame a descodificar</param>
        /// <returns>CanAccessResult correspondente</returns>
        public static CanAccessRequestResult FromTcpFrame(string frame)
        {
            // Uses Extract while CanAccessRequest uses ToStr for the same header, so the two must
            // read the same layout.
            if (TcpFrame.Extract(ref frame) != _TcpFrameID)
                throw new Exception("Frame version");

            if (TcpFrame.Extract(ref frame) != _TcpFrameVersion)
                throw new Exception("Frame version");

            CanAccessRequestResult res = new CanAccessRequestResult();

            res._TcpMsgID = TcpFrame.ToInt(ref frame);
            res._TcpNetID = TcpFrame.ToInt(ref frame);
            res._TcpCardID = TcpFrame.ToInt(ref frame);
            res._tipo = (CanCardModes)TcpFrame.ToInt(ref frame);
            res._sentido = (AccessTypes)TcpFrame.ToInt(ref frame);
            res._accessResult = (AccessResults)TcpFrame.ToInt(ref frame);
            res._refeitorioResult = (RefeitorioResults)TcpFrame.ToInt(ref frame);
            // Valor is not part of the TCP frame, so a decoded result always has an empty Valor.
            res._hora = TcpFrame.ToDate(ref frame);
            return res;
        }

        /// <summary>
        /// Passa o objecto para frame TCP
        /// </summary>
        /// <returns></returns>
        public string ToTcpFrame()
        {
            // Field order here must match the read order in FromTcpFrame.
            string str = TcpFrame.CreateFrame(_TcpFrameID, _TcpFrameVersion);
            str += TcpFrame.FromInt(_TcpMsgID) + "|";
            str += TcpFrame.FromInt(_TcpNetID) + "|";
            str += TcpFrame.FromInt(_TcpCardID) + "|";
            str += TcpFrame.FromInt((int)_tipo) + "|";
            str += TcpFrame.FromInt((int)_sentido) + "|";
            str += TcpFrame.FromInt((int)_accessResult) + "|";
            str += TcpFrame.FromInt((int)_refeitorioResult) + "|";
            str += TcpFrame.FromDate(_hora) + "|";
            return str;
        }

        /// <summary>
        /// Converte o objeto para texto.
        /// </summary>
        public override string ToString()
        {
            string tmp = "CanAccessRequestResult:";
            tmp += " Tipo:" + Tipo.ToString();
            tmp += " Sentido:" + Sentido.ToString();
            tmp += " Hora:" + Hora.ToString();
            tmp += " AccRes:" + AccessResult.ToString();
            tmp += " RefRes:" + RefeitorioResult.ToString();
            return tmp;
        }
        #endregion

        #region Creators

        /// <summary>
        /// Cria um objecto de resposta de pedido de acesso com erro
        /// </summary>
        /// <param name="result">Resultado do pedido de acesso</param>
        /// <returns>Objeto CanAccessRequestResult</returns>
        public static CanAccessRequestResult Access(AccessResults result)
        {
            return new CanAccessRequestResult(result);
        }

        /// <summary>
        /// Cria um objecto de resposta de pedido para o Ponto de Trabalho
        /// </summary>
        /// <param name="sentido">Resultado do pedido de acesso</param>
        /// <param name="hora">Hora a utilizar</param>
        /// <returns>Objeto CanAccessRequestResult</returns>
        public static CanAccessRequestResult RPNT(AccessTypes sentido, DateTime hora)
        {
            return new CanAccessRequestResult(sentido, hora);
        }

        /// <summary>
        /// Cria um objecto de resposta de pedido para o Ponto de Trabalho
        /// </summary>
        /// <param name="result">Resultado do pedido</param>
        /// <param name="hora">Hora a utilizar</param>
        /// <returns>Objeto CanAccessRequestResult</returns>
        public static CanAccessRequestResult Refeitorio(RefeitorioResults result, DateTime hora)
        {
            return new CanAccessRequestResult(result, hora);
        }

        /// <summary>
        /// Cria um objecto com a resposta completa para o pedido de acesso.
        /// </summary>
        /// <param name="req">Objeto correspondente a request</param>
        /// <param name="permit">Indica se o acesso é para permitir ou se é para recusar</param>
        /// <param name="valor">Valor a informar ao cliente</param>
        /// <param name="hora">Hora da ultima ação</param>
        /// <param name="sentido">Sentido da ultima Acção</param>
        /// <returns>Objeto CanAccessRequestResult</returns>
        public static CanAccessRequestResult Access(CanAccessRequest req, bool permit, string valor, DateTime hora, AccessTypes sentido)
        {
            AccessResults result;
            if (permit)
                result = AccessResults.Autorizado;
            else
                result = AccessResults.Negado;
            return new CanAccessRequestResult(req, result, valor, hora, sentido);
        }

        /// <summary>
        /// Cria um objecto com a resposta completa para o pedido de acesso.
        /// </summary>
        /// <param name="req">Objeto correspondente a request</param>        
        /// <param name="res">Resultado do acesso</param>
        /// <param name="valor">Valor a informar ao cliente</param>        
        /// <returns>Objeto CanAccessRequestResult</returns>
        public static CanAccessRequestResult Access(CanAccessRequest req, RefeicaoConsumoResult res, string valor)
        {
            AccessResults result;
            if (res.IsOk())
                result = AccessResults.Autorizado;
            else
                result = AccessResults.Negado;
            // Only IsOk decides the result; the direction is left at its default and the mode
            // stays Acessos.
            return new CanAccessRequestResult(req, result, valor);
        }
        #endregion

        #region Enumeradores

        /// <summary>
        /// Resultado de pedido de acesso
        /// </summary>
        public enum AccessResults
        {
            /// <summary>
            /// Erro genérico no pedido de acesso.
            /// Neste caso deve ser efetuado um pedido de somete acesso.
            /// </summary>
            Erro = 9,

            /// <summary>
            /// Cartão desconhecido para o sistema, impede acesso.
            /// </summary>
            Desconhecido = 8,

            /// <summary>
            /// Dia Errado, impede acesso.
            /// Checkin e CheckOut diferem.
            /// </summary>
            DiaErrado = 7,

            /// <summary>
            /// Acesso anulado, impede acesso.
            /// </summary>
            Anulado = 6,

            /// <summary>
            /// Ainda não possui entradas no dia, não pode sair.
            /// </summary>
            NaoEntrou = 5,

            /// <summary>
            /// Ultrapassa o número de saídas permitidas, não permite a saída.
            /// </summary>
            SaidasExcedidas = 4,

            /// <summary>
            /// O equipamento recua um movimento e indica que não saiu.
            /// </summary>
            NaoSaiu = 3,

            /// <summary>
            /// Ultrapassa o número de entradas permitidas, permite a saída.
            /// </summary>
            EntradasExcedidas = 2,

            /// <summary>
            /// Caso normal, diz que já pode entrar.
            /// </summary>
            Autorizado = 1,

            /// <summary>
            /// Caso normal, diz que o pedido foi negado e não pode entrar.
            /// </summary>
            Negado = 0
        }

        /// <summary>
        /// Resultado de pedido de acesso ao refeitório
        /// </summary>
        public enum RefeitorioResults
        {
            /// <summary>
            /// Autorizado a consumir uma refeição
            /// </summary>
            Autorizado_PratoPrincipal = 1,

            /// <summary>
            /// Autorizado a consumir uma refeição alternativa
            /// </summary>
            Autorizado_OutroPrato = 9,

            /// <summary>
            /// Não autorizado a consumir uma refeição
            /// </summary>
            NaoAutorizado = 2,

            /// <summary>
            /// O cartão indicou que é uma saida.
            /// Nada deve fazer no refeitório
            /// </summary>
            Saida = 8,

            /// <summary>
            /// Outros resultados
            /// </summary>
            Outros = 0
        }
        #endregion
    }
}

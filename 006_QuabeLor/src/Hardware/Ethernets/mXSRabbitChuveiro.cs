/*
 * Wraps a lazily created mXSChuveiro connection to shower controllers. It turns each incoming
 * message into a typed event that carries the sender's Endereco, and turns each screen request
 * into a framed command string. Incoming text goes from MessageReceived to its first character,
 * then to a two-hex-digit command code, then to hex decoding where needed, and finally to one
 * Raise method per event. Outgoing calls build a "$code|field|...|cor#" payload and send it as
 * command "X" through the same connection. The _closed flag is shared by Open, Close and the two
 * connection callbacks. The connection object is created on the first use of rab and then reused
 * by every method.
 */
using System;

namespace QuabeLor.Hardware.Ethernets
{
    /// <summary>
    /// Classe responsavel por gestão de chuveiros
    /// </summary>
    public class mXSRabbitChuveiro
    {
        /// <summary>
        /// Timeout
        /// </summary>
        private int _timeout = 0;
        /// <summary>
        /// Host do Servidor
        /// </summary>
        private string _host;
        /// <summary>
        /// Porto do Servidor
        /// </summary>
        private int _port;
        /// <summary>
        /// Gestão de comunicação com o Servidor RabitMQ
        /// </summary>
        private mXSChuveiro _rab;

        /// <summary>
        /// Quando a ligação ao servidor rabitmq é bem sucedida
        /// </summary>
        public event EventConnectionSuccess OnConnectionSuccess;
        /// <summary>
        /// Quando a ligação ao servidor rabitmq falha
        /// </summary>
        public event EventConnectionFail OnConnectionFail;
        /// <summary>
        /// Both connection-state signatures take no arguments, so a subscriber learns only that the
        /// state changed, not why or for which host.
        /// </summary>
        public delegate void EventConnectionFail();
        public delegate void EventConnectionSuccess();


        /// <summary>
        /// Starts true, is set false by Open and by the success callback, and is set true by Close
        /// and by the fail callback, so it reflects whichever of these four ran last.
        /// </summary>
        private bool _closed = true;


        /// <summary>
        /// Only stores the settings; no connection is made here, and timeout is applied to
        /// Messages.Timeout only when rab is first accessed.
        /// </summary>
        public mXSRabbitChuveiro(string host, int port, int timeout)
        {
            _host = host;
            _port = port;
            _timeout = timeout;
        }

        /// <summary>
        /// In the two-string events the first argument is always msg.Endereco; the payload is
        /// hex-decoded for ConsultaEstado, MaquinaActivada, MaquinaDesligada and EntradaTeclado,
        /// and passed raw for CartaoMaster, Tamper and CartaoLido.
        /// </summary>
        public event Sub<string, string> ConsultaEstado;
        public event Sub<string, string> MaquinaActivada;
        public event Sub<string, string> MaquinaDesligada;
        public event Sub<string, string> CartaoMaster;
        /// <summary>
        /// Address-only events: their commands pass no payload on.
        /// </summary>
        public event Sub<string> GetStatus;
        public event Sub<string> GetHora;
        public event Sub<string, string> Tamper;
        public event Sub<string,string> CartaoLido;
        public event Sub<string,string> EntradaTeclado;
        public event Sub<string> Start;
        /// <summary>
        /// Raised from the acknowledgement handler, not from MessageReceived, once for every ACK
        /// received.
        /// </summary>
        public event Sub<string> PingControlador;

        public event Sub<MXS.MXSError> OnErroEnvio;
        public event Sub<string> OnDebug;

        /// <summary>
        /// Field separator inside every outgoing screen payload; text arguments must not contain
        /// it, or every field after it shifts position for the receiver.
        /// </summary>
        private static string Separador = "|";


        /// <summary>
        /// Host do Servidor
        /// </summary>
        public string Host
        {
            get { return _host; }
        }
        /// <summary>
        /// Porto do Servidor
        /// </summary>
        public int Port
        {
            get { return _port; }
        }
        /// <summary>
        /// Gestão de comunicação com o Servidor RabitMQ
        /// </summary>
        private mXSChuveiro rab { get { return GetRabbit(); } }


        /// <summary>
        /// Creates the connection once, caches it in _rab, and returns the cached instance on every
        /// later call, so handlers are attached exactly once. If a step throws, the error is logged
        /// and _rab is returned as it stands: null if the constructor threw, or a partly wired
        /// instance that stays cached.
        /// </summary>
        private mXSChuveiro GetRabbit()
        {

            try
            {
                if (_rab != null)
                    return _rab;

                // iniciar a classe de comunicação com o servidor rabitmq
                _rab = new mXSChuveiro(Host, Port);

                // lancar o timeout de esperar pela confirmação do servidor
                _rab.Messages.Timeout = _timeout;

                // evento que trata das mensagens recebidas do servidor
                _rab.OnMessage += MessageReceived;

                // Acknowledgements go to a separate handler and surface only as PingControlador.
                _rab.OnMessageACK += MessageReceivedACK;

                // evento responsavel por tratar as mensagens de erro
                _rab.OnError += _rab_OnError;

                // evento responsavel por tratar as mensagens de debug
                _rab.OnDebug += _rab_OnDebug;

                // evento que informa o sucesso da ligação ao servidor
                _rab.OnConnectionSuccess += _rab_OnConnectionSuccess;

                // Both connection callbacks update _closed before re-raising, so Closed already
                // matches the new state when subscribers run.
                _rab.OnConnectionFail += _rab_OnConnectionFail;

            }
            catch (Exception ex)
            {
                LogWriter.WriteError("mXSChuveiro.GetRabbit", ex);
            }

            return _rab;
        }
        void _rab_OnConnectionFail()
        {
            _closed = true;
            if (OnConnectionFail != null)
                OnConnectionFail();
        }
        void _rab_OnDebug(string msg)
        {
            if (OnDebug != null)
                OnDebug(msg);
        }

        void _rab_OnConnectionSuccess()
        {
            _closed = false;

            if (OnConnectionSuccess != null)
                OnConnectionSuccess();
        }
        /// <summary>
        /// Quando acontecer erros no envio da mensagem ao servidor
        /// </summary>
        /// <param name="error"></param>
        void _rab_OnError(MXS.MXSError error)
        {
            if (OnErroEnvio != null)
                OnErroEnvio(error);
        }




        /// <summary>
        /// Passes straight through with no framing; the typed Send methods below reach the same
        /// connection call with cmd "X".
        /// </summary>
        public void SendCmd(string Endereco, string cmd, string data, char index)
        {
            rab.SendCmd(Endereco, cmd, data, index);
        }



        public bool Closed
        {
            get { return _closed; }
        }


        /// <summary>
        /// _closed is cleared before the connection attempt, so Closed reads false even when
        /// rab.Open() returns false, until a fail callback sets it back.
        /// </summary>
        public bool Open()
        {
            _closed = false;
            return rab.Open();
        }

        /// <summary>
        /// Virtual so a subclass can replace the text; nothing in this class calls it.
        /// </summary>
        public virtual string ServidorNaoDisponivel()
        {
            return "Servidor indisponível";
        }

         /// <summary>
         /// Marks the instance closed first; calling this before any Open still creates the
         /// connection through rab just to close it.
         /// </summary>
         public void Close()
        {
            _closed = true;
            rab.Close();
        }



        /// <summary>
        /// QuabeLor.Hardware.Ethernets 
        /// Processar a confirmação do servidor  
        /// </summary>
        /// <param name="msg">Classe com a mensagem de confirmação</param>
        private void MessageReceivedACK(ChuveiroMsg msg)
        {
            RaisePingControlador(msg.Endereco);
        }
        /// <summary>
        /// QuabeLor.Hardware.Ethernets
        /// Processar as mensagens recebidas
        /// </summary>
        /// <param name="msg">Classe com a msg recebida</param>
        private void MessageReceived(ChuveiroMsg msg)
        {
            // Dispatch keys on the first character: 'j' is tamper, 'x' carries a command, and any
            // other leading character is ignored. An empty Msg throws here because index 0 does
            // not exist.
            switch (msg.Msg[0])
            {
                case 'j':
                    // The tamper payload is everything after the first two characters, passed on
                    // without hex decoding.
                    RaiseTamper(msg.Endereco, msg.Msg.Substring(2));
                    break;
                case 'x':
                    // Characters 1–2 are a hex byte naming the command; for example, Msg "x4B31"
                    // gives 0x4B = 75 = "K". Non-hex digits or a Msg shorter than three characters
                    // throw here and are not caught.
                    string comando = char.ConvertFromUtf32(Convert.ToInt32(msg.Msg.Substring(1, 2), 16));
                    switch (comando)
                    {
                        case "a":
                            RaiseGetStatus(msg.Endereco);
                            break;
                        case "K":
                            // Only the one hex pair at positions 3–4 is decoded, so a key yields
                            // one character; for example, "x4B31" gives "1".
                            RaiseEntradaTeclado(msg.Endereco, GetHexValAsInt(msg.Msg.Substring(3, 2)));

                            break;
                        case "B":
                            RaiseStart(msg.Endereco);
                            break;
                        case "b":
                            RaiseGetHora(msg.Endereco);
                            break;
                        case "C":

                            // Card data is the raw remainder after the command code, not
                            // hex-decoded; empty data raises nothing.
                            ProcessaLeuCartao(msg.Endereco, msg.Msg.Substring(3));
                            break;
                        case "D":
                            // D, F and E decode the whole remainder as hex pairs; for example,
                            // "3132" becomes "12".
                            RaiseConsultaEstado(msg.Endereco, GetHexValAsInt(msg.Msg.Substring(3)));
                            break;
                        case "F":
                            RaiseMaquinaActivada(msg.Endereco, GetHexValAsInt(msg.Msg.Substring(3)));
                            break;
                        case "E":
                            RaiseMaquinaDesligada(msg.Endereco, GetHexValAsInt(msg.Msg.Substring(3)));
                            break;
                        case "T":
                            // A command code matching no case falls through the inner switch with
                            // no event.
                            RaiseCartaoMaster(msg.Endereco, msg.Msg.Substring(3));
                            break;
                    }
                    break;
            }

        }

        private void RaiseCartaoMaster(string endereco, string msg)
        {
            if (CartaoMaster != null)
                CartaoMaster(endereco, msg);
        }

        private void RaiseMaquinaDesligada(string endereco, string msg)
        {
            if (MaquinaDesligada != null)
                MaquinaDesligada(endereco, msg);
        }

        private void RaiseMaquinaActivada(string endereco, string msg)
        {
            if (MaquinaActivada != null)
                MaquinaActivada(endereco, msg);
        }

        private void RaiseConsultaEstado(string endereco, string msg)
        {
            if (ConsultaEstado != null)
                ConsultaEstado(endereco, msg);
        }
        private void RaiseGetHora(string endereco)
        {
            if (GetHora != null)
                GetHora(endereco);
        }
        /// <summary>
        /// Keeps the middle by dropping two characters at each end; for example, "AB1234CD" gives
        /// "1234". Input shorter than four characters throws.
        /// </summary>
        private string RemoveHF(string numero)
        {
            return numero.Substring(2, numero.Length - 4);
        }

        private void ProcessaLeuCartao(string endereco, string msg)
        {
            // Empty card data stops here, so CartaoLido never fires with an empty serial.
            if (msg == "") return;
            RaiseCartaoLido(endereco, msg);
        }
        /// <summary>
        /// Converte de formato int para hex
        /// </summary>
        /// <param name="msg"></param>
        /// <returns></returns>
        private string GetIntValAsHex(string msg)
        {
            string result = "";
            int ati = 0;
            int val = 0;
            // Each character becomes its code point in uppercase hex, padded to two digits; for
            // example, "1A" gives "3141". Code points above 0xFF produce more than two digits.
            for (int i = 0; i < msg.Length; i++)
            {
                try
                {
                    char c = char.Parse(msg.Substring(i, 1));
                    val = System.Convert.ToInt32(c);
                }
                catch
                {
                    ati = 0;
                }
                string ret = val.ToString("X");
                if (ret.Length == 1)
                    result += "0" + ret;
                else
                    result += ret;
            }
            return result;
        }
        /// <summary>
        /// Convert de formato Hex para Int
        /// </summary>
        /// <param name="msg"></param>
        /// <returns></returns>
        private string GetHexValAsInt(string msg)
        {
            string result = "";
            int ati = 0;
            // Reads consecutive hex pairs and appends one character per pair; for example,
            // "414243" gives "ABC". An invalid pair, or an odd trailing digit (its Substring is
            // inside the try), becomes character 0 instead of throwing.
            for (int i = 0; i < msg.Length; i += 2)
            {
                try
                {
                    ati = int.Parse(msg.Substring(i, 2), System.Globalization.NumberStyles.HexNumber);
                }
                catch
                {
                    ati = 0;
                }
                result += System.Convert.ToChar(ati);
            }
            return result;
        }

        private void RaiseTamper(string endereco, string msg)
        {
            if (Tamper != null)
                Tamper(endereco, msg);
        }


        private void RaiseCartaoLido(string endereco, string serial)
        {
            if (CartaoLido != null)
                CartaoLido(endereco,serial);
        }
        private void RaiseEntradaTeclado(string endereco, string tecla)
        {
            if (EntradaTeclado != null)
                EntradaTeclado(endereco, tecla);
        }
        private void RaiseGetStatus(string endereco)
        {

            if (GetStatus != null)
                GetStatus(endereco);

        }
        private void RaiseStart(string endereco)
        {
            if (Start != null)
                Start(endereco);
        }


        private void RaisePingControlador(string endereco)
        {

            if (PingControlador != null)
                PingControlador(endereco);

        }

        /// <summary>
        /// id takes the place of the fixed code the other methods use; for example, id 1, msg "Ola"
        /// and cor "2" give "$1|Ola|2#".
        /// </summary>
        public void SendMensagem(string Endereco, string msg, int id, string cor, char index)
        {
            rab.SendCmd(Endereco,"X", "$" + id.ToString() + Separador + msg + Separador + cor + "#",index);
        }
        public void SendInserirPin(string Endereco,int total, int digitos, string msg, string cancelar, string cor, char index)
        {
            // Code 2 with the fields total, digitos, msg, cancelar and cor, in that order.
            rab.SendCmd(Endereco, "X", "$2" + Separador + total.ToString() + Separador + digitos.ToString() + Separador + msg + Separador + cancelar + Separador + cor + "#",index);
        }
        public void SendInserirNumero(string Endereco, string numero, string msg, string cancelar, string cor, char index)
        {
            // The frame puts msg before numero, the reverse of the parameter order.
            rab.SendCmd(Endereco, "X", "$D" + Separador + msg + Separador + numero + Separador + cancelar + Separador + cor + "#",index);
        }
        public void SendCommand(string Endereco, int p,string cor, char index)
        {
            // Sends only a code and a colour; for example, p 3 and cor "1" give "$3|1#".
            rab.SendCmd(Endereco, "X", "$" + p.ToString()  + Separador + cor + "#",index);
        }
        public void SendMenu(string Endereco, string nome, string f1, string f2, string f3, string cancelar, string cor, char index)
        {
            rab.SendCmd(Endereco, "X", "$5" + Separador + nome+ Separador + f1 + Separador + f2 + Separador+ f3 + Separador + cancelar + Separador + cor + "#",index);
        }
        public void SendEscolherMaquina(string Endereco, string nome, string m1, string m2, string m3, string m4, string m5, string cor, char index)
        {
            // nome goes fifth, between m4 and m5, not first as the parameter order suggests.
            rab.SendCmd(Endereco, "X", "$6" + Separador + m1 + Separador + m2 + Separador + m3 + Separador + m4 + Separador + nome + Separador + m5 + Separador + cor + "#",index);
        }
        public void SendConfirmarEscolha(string Endereco, string maquina, string numero, string custo, string valor, string saldo,string vsaldo, string ok, string cancel, string cor, char index)
        {
            // Uses a literal "|" instead of Separador, so it matches the other frames only while
            // Separador is "|". Each of the first three fields joins a label and a value with ":
            // ".
            rab.SendCmd(Endereco, "X", "$7|" + maquina + ": " + numero + "|" + custo + ": " + valor+ "|"  + saldo + ": " + vsaldo+ "|" + ok + "|" + cancel+"|"+cor+"#",index);
        }
        public void SendActivarMaquina(string Endereco, string maquina, string numero,string activada,string saldo,string valor,string cor, char index)
        {
            // numero appears twice: alone as the first field, and inside the "maquina numero
            // activada" text of the second.
            rab.SendCmd(Endereco, "X", "$8" + Separador + numero + Separador + maquina + " " + numero +" " + activada+Separador + saldo + ": "+valor+ Separador+ cor + "#",index);
        }
        public void SendSaldoInsuficiente(string Endereco, string titulo,string saldo,string valor, string cor, char index)
        {
            rab.SendCmd(Endereco, "X", "$9" +  Separador + titulo+Separador + saldo + ": "+valor+ Separador + cor + "#",index);
        }
        public void SendVerSaldo(string Endereco, string nome, string saldo, string valor,string cancelar, string cor, char index)
        {
            rab.SendCmd(Endereco, "X", "$A" +  Separador + nome+Separador + saldo + ": "+valor+Separador + cancelar +Separador + cor + "#",index);
        }
        public void SendConsultar(string Endereco, string n1, string n2, string n3,string n4, string t1, string t2, string t3, string t4, string cancelar, string cor, char index)
        {
            // Eleven fields follow code B: n1–n4, then t1–t4, then cancelar and cor.
            rab.SendCmd(Endereco, "X", "$B"  + Separador + n1 +Separador + n2 +Separador + n3 +Separador + n4 + Separador + t1 +Separador + t2 +Separador + t3 +Separador + t4+Separador + cancelar+Separador + cor + "#",index);
        }
        
  }
}

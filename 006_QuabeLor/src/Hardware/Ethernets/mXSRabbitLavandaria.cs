/*
 * Wraps a lazily created MXS.mXSRabbit connection for laundry machines. It turns incoming messages
 * into typed events with no address, and turns screen requests into framed "X" commands.
 * MessageReceived runs under a static lock, decodes a two-hex-digit command code and raises one
 * event per code. The connection is built on first use of rab with the value 2000 given as its
 * timeout, and NeddACK is set to false. Close sends a server-unavailable screen before closing the
 * link.
 */
using System;



namespace QuabeLor.Hardware.Ethernets
{
    /// <summary>
    /// Classe responsavel por gestão de maquinas lavandaria
    /// </summary>
    public class mXSRabbitLavandaria
    {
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
        private MXS.mXSRabbit _rab;

        /// <summary>
        /// Quando a ligação ao servidor rabitmq é bem sucedida
        /// </summary>
        public event EventConnectionSuccess OnConnectionSuccess;
        public delegate void EventConnectionSuccess();


        private long _pontoID = 0;
        /// <summary>
        /// Set false by Open and true by Close; unlike the shower class, no connection callback
        /// changes it here.
        /// </summary>
        private bool _closed = true;


        /// <summary>
        /// Stores the settings only; the connection is created on the first access to rab.
        /// </summary>
        public mXSRabbitLavandaria(string host, int port)
        {
            _host = host;
            _port = port;
        }

        /// <summary>
        /// Payload-only events: no sender address is passed on.
        /// </summary>
        public event Sub<string> ConsultaEstado;
        public event Sub<string> MaquinaActivada;
        public event Sub<string> MaquinaDesligada;
        public event Sub<string> CartaoLido;
        public event Sub<string> EntradaTeclado;
        public event Sub Start;
        public event Sub EscolherMaquina;
        public event Sub<string> ConfirmarEscolha;
        public event Sub<string>ActivarMaquina;
        public event Sub MostraSaldo;
        public event Sub MostraEstadosMaquinas;
        public event Sub<QuabeLor.Hardware.MXS.MXSError> OnErroEnvio;
        public event Sub<string> OnDebug;
        private static string Separador = "|";
        /// <summary>
        /// Forwarded unchanged from the connection's OnInfoTerminal.
        /// </summary>
        public event Sub<TipoLog> OnTipoLog;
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
        private QuabeLor.Hardware.MXS.mXSRabbit rab { get { return GetRabbit(); } }


        /// <summary>
        /// Creates and wires the connection once and caches it, so later calls return the same
        /// instance. On an exception the error is logged and _rab is returned as it stands, which
        /// is null if the constructor threw.
        /// </summary>
        private QuabeLor.Hardware.MXS.mXSRabbit GetRabbit()
        {

            try
            {
                if (_rab != null)
                    return _rab;

                // iniciar a classe de comunicação com o servidor rabitmq
                _rab = new QuabeLor.Hardware.MXS.mXSRabbit(Host, Port,2000);

                // lancar o timeout de esperar pela confirmação do servidor
                _rab.Messages.Timeout = 2000;

                // evento que trata das mensagens recebidas do servidor
                _rab.OnMessage += MessageReceived;

                // evento responsavel por tratar as mensagens de erro
                _rab.OnError += _rab_OnError;

                // evento responsavel por tratar as mensagens de debug
                _rab.OnDebug += _rab_OnDebug;

                // evento que informa o sucesso da ligação ao servidor
                _rab.OnConnectionSuccess += _rab_OnConnectionSuccess;
                _rab.OnInfoTerminal += _rab_OnInfoTerminal;
                // This is the last setup step. If an earlier step threw, the cached instance never
                // gets it, because later calls return _rab without rerunning setup.
                _rab.NeddACK = false;
            }
            catch (Exception ex)
            {
                LogWriter.WriteError("mxsRabbit.GetRabbit", ex);
            }

            return _rab;
        }

        void _rab_OnInfoTerminal(TipoLog tipo)
        {
            if (OnTipoLog != null)
                OnTipoLog(tipo);
        }
        void _rab_OnDebug(string msg)
        {
            if (OnDebug != null)
                OnDebug(msg);
        }

        /// <summary>
        /// Only re-raises; _closed is not touched on success here.
        /// </summary>
        void _rab_OnConnectionSuccess()
        {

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
        /// Connection-level send with no address; the typed Send methods call rab.SendCmd with "X"
        /// directly rather than through this.
        /// </summary>
        public void SendCmd(string cmd, string data)
        {
            rab.SendCmd(cmd, data);
        }



        public bool Closed
        {
            get { return _closed; }
        }


        /// <summary>
        /// _closed is cleared before the attempt, so Closed is false even when rab.Open() returns
        /// false.
        /// </summary>
        public bool Open()
        {
            _closed = false;
            return rab.Open();
        }

        public virtual string ServidorNaoDisponivel()
        {
            return "Servidor indisponível";
        }

        /// <summary>
        /// The unavailable-screen frame is sent before rab.Close() is called, so the order matters.
        /// With the default text it is "$C|Servidor indisponível|1#", and a subclass override of
        /// ServidorNaoDisponivel changes that text.
        /// </summary>
        public void Close()
        {
            _closed = true;
            SendCmd("X", "$C" + Separador + ServidorNaoDisponivel() +Separador + "1#");
            rab.Close();
        }

        /// <summary>
        /// Static, so messages from all instances are handled one at a time, and event handlers run
        /// while the lock is held; a slow handler delays every instance.
        /// </summary>
        private static object locktrama = new object();

        /// <summary>
        /// Processar as mensagens recebidas
        /// </summary>
        /// <param name="msg"></param>
        private void MessageReceived(MXS.RabbitMsg msg)
        {

            lock (locktrama)
            {
                // Only messages starting with 'x' are handled, and an empty Msg throws at index 0.
                switch (msg.Msg[0])
                {
                    case 'x':
                        // Characters 1–2 are a hex command code; for example, "x46..." gives 0x46
                        // = 70 = "F". Bad hex or a Msg that is too short throws uncaught.
                        string comando = char.ConvertFromUtf32(Convert.ToInt32(msg.Msg.Substring(1, 2), 16));
                        switch (comando)
                        {
                            case "K":
                                // Only one hex pair is decoded, so a key press yields a single
                                // character.
                                RaiseEntradaTeclado(GetHexValAsInt(msg.Msg.Substring(3, 2)));

                                break;
                            case "B":
                                RaiseStart();
                                break;
                            case "C":

                                // Card data is passed raw after the command code, and empty data
                                // is dropped.
                                ProcessaLeuCartao(msg.Msg.Substring(3));

                                break;
                            case "D":
                                // The remainder is decoded in hex pairs; for example, "3035"
                                // becomes "05".
                                RaiseConsultaEstado(GetHexValAsInt(msg.Msg.Substring(3)));
                                break;
                            case "F":
                                RaiseMaquinaActivada(GetHexValAsInt(msg.Msg.Substring(3)));
                                break;
                            case "E":
                                RaiseMaquinaDesligada(GetHexValAsInt(msg.Msg.Substring(3)));
                                break;

                        }
                        break;
                }
            }
        }

        private void RaiseMaquinaDesligada(string msg)
        {
            if (MaquinaDesligada != null)
                MaquinaDesligada(msg);
        }

        private void RaiseMaquinaActivada(string msg)
        {
            if (MaquinaActivada != null)
                MaquinaActivada(msg);
        }

        private void RaiseConsultaEstado(string msg)
        {
            if (ConsultaEstado != null)
                ConsultaEstado(msg);
        }
        private string RemoveHF(string numero)
        {
            // Drops two characters at each end; input shorter than four characters throws.
            return numero.Substring(2, numero.Length - 4);
        }

        private void ProcessaLeuCartao(string msg)
        {
            if (msg == "") return;
            RaiseCartaoLido(msg);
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
            // Each character becomes its uppercase hex code point, padded to at least two digits;
            // for example, "AB" gives "4142".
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
            // Reads hex pairs into characters; an invalid pair or an odd trailing digit becomes
            // character 0 rather than an exception.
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




        private void RaiseCartaoLido(string serial)
        {
            if (CartaoLido != null)
                CartaoLido(serial);
        }
        private void RaiseEntradaTeclado(string tecla)
        {
            if (EntradaTeclado != null)
                EntradaTeclado(tecla);
        }
        private void RaiseStart()
        {
            if (Start != null)
                Start();
        }

        public void SendMensagem(string msg, int id, string cor)
        {
            // For example, id 4, msg "Ola" and cor "1" give "$4|Ola|1#".
            rab.SendCmd("X", "$" + id.ToString() + Separador + msg + Separador + cor + "#");
        }
        public void SendInserirPin(int total, int digitos, string msg, string cancelar, string cor)
        {
            rab.SendCmd("X", "$2" + Separador + total.ToString() + Separador + digitos.ToString() + Separador + msg + Separador + cancelar + Separador + cor + "#");
        }
        public void SendInserirNumero(string numero, string msg, string cancelar, string cor)
        {
            // msg comes before numero in the frame, the reverse of the parameter order.
            rab.SendCmd("X", "$D" + Separador + msg +Separador + numero +Separador + cancelar + Separador + cor + "#");
        }
        public void SendCommand(int p,string cor)
        {
            rab.SendCmd("X", "$" + p.ToString()  + Separador + cor + "#");
        }
        public void SendMenu(string nome, string f1, string f2, string f3, string cancelar, string cor)
        {
            rab.SendCmd("X", "$5" + Separador + nome+ Separador + f1 + Separador + f2 + Separador+ f3 + Separador + cancelar + Separador + cor + "#");
        }
        public void SendEscolherMaquina(string nome, string m1, string m2, string m3, string m4, string m5, string cor)
        {
            // nome goes fifth, between m4 and m5.
            rab.SendCmd("X", "$6" + Separador + m1 + Separador + m2 + Separador + m3 + Separador + m4 + Separador + nome + Separador + m5 + Separador + cor + "#");
        }
        public void SendConfirmarEscolha(string maquina, string numero, string custo, string valor, string saldo,string vsaldo, string ok, string cancel, string cor)
        {
            // Same field layout as the shower version, but built with Separador throughout.
            rab.SendCmd("X", "$7" +Separador + maquina + ": " + numero +Separador +  custo + ": " + valor+Separador  + saldo + ": " + vsaldo+Separador + ok + Separador + cancel+Separador+cor + "#");
        }
        public void SendActivarMaquina(string maquina, string numero,string activada,string saldo,string valor,string cor)
        {
            // numero appears both as its own field and inside the activation text.
            rab.SendCmd("X", "$8" + Separador + numero + Separador + maquina + " " + numero +" " + activada+Separador + saldo + ": "+valor+ Separador+ cor + "#");
        }
        public void SendSaldoInsuficiente(string titulo,string saldo,string valor, string cor)
        {
            rab.SendCmd("X", "$9" + Separador + titulo +Separador + saldo + ": "+valor + Separador + cor + "#");
        }
        public void SendVerSaldo(string nome, string saldo, string valor,string cancelar, string cor)
        {
            rab.SendCmd("X", "$A" + Separador + nome+Separador + saldo + ": "+valor +Separador + cancelar + Separador + cor + "#");
        }
        public void SendConsultar(string n1, string n2, string n3,string n4, string t1, string t2, string t3, string t4, string cancelar, string cor)
        {
            // Eleven fields follow code B: n1–n4, t1–t4, cancelar and cor.
            rab.SendCmd("X", "$B"   + Separador + n1 + Separador + n2 + Separador + n3 + Separador + n4+ Separador + t1 +Separador + t2 +Separador + t3 + Separador + t4+Separador + cancelar+Separador + cor + "#");
        }
        
  }
}

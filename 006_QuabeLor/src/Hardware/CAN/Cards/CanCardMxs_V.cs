using System;
using QuabeLor.Hardware.CAN.Networks;
using QuabeLor.Hardware.CAN.Cards.Results;
using QuabeLor.Types;
using QuabeLor.Types.Enums;
using QuabeLorLeitorCC;
using QuabeLor.Applications.Infos;
using QuabeLor.Types.Enums2;
using QuabeLor.Net.Frames;

namespace QuabeLor.Hardware.CAN.Cards
{
    /// <summary>
    /// Definição da base da carta MXS_V
    /// </summary>
    public class CanCardMxs_V : CanCard
    {

        /// <summary>
        /// frame recebido anteriormente
        /// </summary>
        private CanFrame lastFrame;

        /// <summary>
        /// Resultado para o frame anteriormente recebido
        /// </summary>
        private CanResult lastResult;

        /// <summary>
        /// Hora de receção do ultimo frame
        /// </summary>
        private DateTime lastReciveTime;

        /// <summary>
        /// Creats cominicaiton structurs
        /// </summary>        
        public CanCardMxs_V(CanNet net, int id, CanCardModes mode, object tag, TipoLeituraCartoes tlc, IComputerBaseList postos, AccessTypes sentido)
            : base(net, id, mode, tag, tlc, postos, sentido)
        {
        }

        /// <summary>
        /// Envia ao MXS a data à qual pertence
        /// </summary>     
        /// <returns>Resultado da operação</returns>
        public override CanResult SetDateTime(DateTime data)
        {
            // This board does not support setting the date, so the call always returns an error
            // result without touching the bus.
            return CanResult.Error();
        }

        /// <summary>
        /// Faz o reset ao módulo de RFID RPNT
        /// </summary>
        /// <returns></returns>
        public override CanResult ResetRFID()
        {
            return CanResult.Error();
        }

        /// <summary>
        /// Inicializa a variáveis
        /// </summary>
        /// <param name="modo">Modo a usar</param>
        public override CanResult InitVariaveis(CanCard.VariaveisModos modo)
        {
            return CanResult.Error();
        }

        /// <summary>
        /// Sets the card internal mode
        /// </summary>
        /// <param name="modo"></param>
        /// <returns></returns>
        public override CanResult ModoFuncionamento(CanCard.FuncionamentoModos modo)
        {
            return CanResult.Error();
        }

        /// <summary>
        /// Writes EEPROM
        /// </summary>
        /// <param name="address">Internal memory address</param>
        /// <param name="value">Value to write</param>
        /// <returns></returns>
        public override CanResult EepromWrite(int address, byte value)
        {
            return CanResult.Error();
        }

        /// <summary>
        /// Reads EEPROM
        /// </summary>
        /// <param name="address">Internal memory address</param>
        /// <param name="length">Number of bites to read</param>
        /// <returns></returns>
        public override CanResult EepromRead(int address, byte length)
        {
            return CanResult.Error();
        }

        /// <summary>
        /// Sets debug mode
        /// </summary>
        /// <param name="Modo"></param>
        /// <returns></returns>
        public override CanResult DebugMode(CanCard.DebugModos Modo)
        {
            return CanResult.Error();
        }

        /// <summary>
        /// Gets detailed status of the comunication
        /// </summary>
        /// <param name="Modo"></param>
        /// <returns></returns>
        public override CanResult CanStatus(CanCard.DebugModos Modo)
        {
            return CanResult.Error();
        }

        /// <summary>
        /// Sets emergency mode
        /// </summary>
        /// <param name="tipo"></param>
        /// <param name="modo"></param>
        /// <returns></returns>
        public override CanResult SetEmergency(CanCardMxs_K.EmergencyTypes_K tipo, CanCard.DebugModos modo)
        {
            return CanResult.Error();
        }

        /// <summary>
        /// Bloqueia o porta
        /// </summary>
        /// <param name="modo"></param>
        /// <returns></returns>
        public override CanResult BloqueioPorta(ModosBloqueio modo)
        {
            return CanResult.Error();
        }

        /// <summary>
        /// Faz o reset fisico à carta
        /// </summary>
        public override CanResult Reset()
        {
            // Every command on this board goes out with command "D" plus a sub-code; the third
            // argument tells the base class which answer type closes the request.
            return SendCmd("D", "Tt", CanAnswerTypes.Reset);
        }

        /// <summary>
        /// pede a versão atual da carta
        /// </summary>
        public override CanResult GetVersao()
        {
            return SendCmd("D", "V", CanAnswerTypes.Version);
        }

        /// <summary>
        /// Pede o estado atual da carta
        /// </summary>
        public override CanResult GetStatus()
        {
            return SendCmd("D", "S", CanAnswerTypes.Status);
        }

        /// <summary>
        /// Inicializa o leitor de RFID
        /// </summary>
        public override CanResult InitRFIDReader()
        {
            return CanResult.Error();
        }


        /// <summary>
        /// Abre e fecha a porta
        /// </summary>
        /// <param name="open">Se true abre a porta se false fecha a porta</param>
        public override CanResult SetDoor(bool open)
        {
            // The door state travels as a single digit after "P": "1" opens, "0" closes.
            return SendCmd("D", "P" + (open ? "1" : "0"), CanAnswerTypes.DoorSet);
        }

        /// <summary>
        /// Define o tipo de alarme
        /// </summary>
        /// <param name="tipo">
        /// //0:Sem Alarme E
        /// //1:Incendio    E
        /// //2:Falha de Gas E
        /// //3:Combate a Incendio  E
        /// //4:Alarme a Som
        /// //5:Alarme em Som e Luz
        /// //qualquer valor: sem alarme
        /// </param>
        public override CanResult SetEmergency(EmergencyTypes tipo)
        {
            // The emergency type is sent as its decimal enum value after "e", so values outside
            // the listed ones go out unchanged.
            return SendCmd("e", ((int)tipo).ToString(), CanAnswerTypes.EmergencySet);
        }

        /// <summary>
        /// Maps a received frame to an answer type by the first one or two characters of command
        /// plus data. Order matters: the first matching prefix wins, and unmatched frames give
        /// Unknown.
        /// </summary>
        protected override CanAnswerTypes GetAnswerType(CanFrame frame)
        {
            string dados = frame.Cmd + frame.Data;
            // The reset check needs more than two characters, so a bare "DR" reply does not match
            // here and falls through to the later "DR" check as InitRFIDReader.
            if (dados.Length > 2 && dados.Substring(0, 2) == "DR")// Reset                
                return CanAnswerTypes.Reset;
            if (dados.Length > 1 && dados.Substring(0, 2) == "DV")// Version                
                return CanAnswerTypes.Version;
            if (dados.Length > 1 && dados.Substring(0, 2) == "DS")// Estado da placa                
                return CanAnswerTypes.Status;
            if (dados.Length > 1 && dados.Substring(0, 2) == "DD")// Modo debug           
                return CanAnswerTypes.DebugMode;
            if (dados.Length > 1 && dados.Substring(0, 2) == "DM")// EEPROM ESCRITA    
                return CanAnswerTypes.EepromWrite;
            if (dados.Length > 1 && dados.Substring(0, 2) == "Dm")// EEPROM LEITURA                
                return CanAnswerTypes.EepromRead;
            if (dados.Length > 1 && dados.Substring(0, 2) == "DX")// EEPROM DEFAULT      
                return CanAnswerTypes.EepromDefault;
            if (dados.Length > 1 && dados.Substring(0, 2) == "DR")// init Rfid reader               
                return CanAnswerTypes.InitRFIDReader;
            if (dados.Length > 1 && dados.Substring(0, 2) == "DE")// externa light
                return CanAnswerTypes.ExternalLight;
            if (dados.Length > 1 && dados.Substring(0, 2) == "DI")// internal light
                return CanAnswerTypes.InternalLignt;
            if (dados.Length > 1 && dados.Substring(0, 2) == "DP")// open doo
                return CanAnswerTypes.DoorSet;
            // Single-letter prefixes are tested only after every two-letter "D" prefix, so a "D"
            // frame is never caught by them.
            if (dados.Length > 0 && dados.Substring(0, 1) == "E")// emergency
                return CanAnswerTypes.EmergencySet;
            if (dados.Length > 0 && dados.Substring(0, 1) == "Y")// mensagem no display
                return CanAnswerTypes.DisplayMsgSet;
            if (dados.Length > 0 && dados.Substring(0, 1) == "A")//acesso               
                return CanAnswerTypes.Access;
            if (dados.Length > 0 && dados.Substring(0, 1) == "O")//abertura porta               
                return CanAnswerTypes.Door;
            if (dados.Length > 0 && dados.Substring(0, 1) == "R")//relógio de ponto               
                return CanAnswerTypes.RelogioPonto;
            return CanAnswerTypes.Unknown;
        }

        /// <summary>
        /// Suppresses duplicates: a frame identical to the previous one within 1.5 seconds returns
        /// the cached result and does not raise a second access request or send a second reply.
        /// </summary>
        protected override CanResult CreateCanResult(CanAnswerTypes tipo, CanFrame frame)
        {            
            if (lastFrame != null && frame != null && lastFrame.IsTheSame(frame) && (System.DateTime.Now - lastReciveTime).TotalSeconds <= 1.5)
            {
                QuabeLor.Applications.MioApplicationBase.Log("Pedido repetido:" + frame.ToFrame());
                return lastResult;
            }
            else
            {
                // The timestamp and frame are stored before the access request runs, so a repeat
                // arriving during a slow request still compares against this frame.
                lastReciveTime = System.DateTime.Now;
                System.Diagnostics.Debug.WriteLine("************" + lastReciveTime.ToString());
                lastFrame = frame;
                switch (tipo)
                {
                    case CanAnswerTypes.RelogioPonto:
                        AccessRequest(frame);
                        lastResult = CanResult.FromFrame(frame);
                        break;

                    case CanAnswerTypes.Reset:
                    case CanAnswerTypes.Version:
                        lastResult = CanResult.FromFrameVersion1(frame);
                        break;

                    case CanAnswerTypes.Status:
                        // Status results are cached like the others, so a repeated status frame
                        // returns this status.
                        lastResult = CanResult.FromFrameStatus1(frame);
                        break;

                    case CanAnswerTypes.Access:
                        AccessRequest(frame);
                        lastResult = CanResult.FromFrame(frame);
                        break;

                    case CanAnswerTypes.DebugMode:
                    case CanAnswerTypes.EepromWrite:
                    case CanAnswerTypes.EepromRead:
                    case CanAnswerTypes.InitRFIDReader:
                    case CanAnswerTypes.ExternalLight:                        
                    case CanAnswerTypes.InternalLignt:
                    case CanAnswerTypes.DoorSet:
                    case CanAnswerTypes.EmergencySet:
                    case CanAnswerTypes.DisplayMsgSet:
                        lastResult = CanResult.FromFrame(frame);
                        break;

                    default:
                        // Unknown answers clear the cache, so a later repeat of this frame returns
                        // null.
                        lastResult = null;
                        break;
                }
                return lastResult;
            }
        }

        /// <summary>
        /// Turns a card-read frame into a serial and direction, raises the request for the card
        /// mode, and sends the reply to the board. The last data character is the direction byte
        /// and is never part of the serial.
        /// </summary>
        private void AccessRequest(CanFrame frame)
        {
            CanAccessRequestResult acessResult = null;
            AccessTypes SentidoUsado;

            string serial = "";

            String Data = frame.Data;
            String Hex = "";

            // A forced direction on the card overrides the byte from the board; Touggle is passed
            // on as Indefinido.
            if (ForcedSentido == AccessTypes.Entrada || ForcedSentido == AccessTypes.Saida || ForcedSentido == AccessTypes.Touggle)
            {
                if (ForcedSentido == AccessTypes.Touggle) SentidoUsado = AccessTypes.Indefinido;
                else SentidoUsado = ForcedSentido;
            }
            else
            {
                // Expects at least one data character; an empty Data would throw here.
                switch (Data[Data.Length - 1])
                {
                    case '\u0001':
                        SentidoUsado = AccessTypes.Entrada;
                        break;

                    case '\t':
                        SentidoUsado = AccessTypes.Saida;
                        break;

                    default:
                        SentidoUsado = AccessTypes.Indefinido;
                        break;
                }
            }


            if (this.Tlc == TipoLeituraCartoes.N_Codificado)
            {
                // Encoded cards: each character becomes two hex digits, e.g. bytes 0x0A,0xFF give
                // "0AFF".
                for (int i = 0; i < Data.Length - 1; i++)
                {
                    Hex = ((byte)Data[i]).ToString("X").PadLeft(2, '0');
                    serial += Hex.Substring(Hex.Length - 2, 2);
                }
            }
            else
            {
                // Other cards: each character becomes at least two decimal digits, e.g. bytes
                // 5,200 give "05200", so serial length varies.
                for (int i = 0; i < Data.Length - 1; i++)
                    serial += ((byte)Data[i]).ToString("00");
            }

            // Pede autorização para o acesso aos niveis superiores
            switch (this.Mode)
            {
                case CanCardModes.RelogioPonto:
                case CanCardModes.Acessos:
                    acessResult = RaiseOnAccessRequest(CanAccessRequest.Mxs_V(this, serial, SentidoUsado, Tlc, TipoVerificacoes.Acessos, frame));
                    break;

                case CanCardModes.Refeitorio:
                    acessResult = RaiseOnRefeitorioRequest(CanAccessRequest.Mxs_V(this, serial, SentidoUsado, Tlc, TipoVerificacoes.Consumo, frame));
                    break;

                case CanCardModes.Refeitorio_Acessos:
                    acessResult = RaiseOnRefeitorioRequest(CanAccessRequest.Mxs_V(this, serial, SentidoUsado, Tlc, TipoVerificacoes.Acessos, frame));
                    break;
            }

            // No handler or a null answer means the board gets no reply.
            if (acessResult == null)                
                return;
            
            string cmd = "";
            // The result chooses both the command letter (through cmd) and the payload for the
            // board.
            string ans = acessResult.ToFrameMxsV(ref cmd);
            SendCmdNoAns(cmd, ans);
        }        
    }    
}

/*
 * Drives a second card model over the CAN network through the same base-class flow. Reset,
 * version, status and door commands go out via SendCmd as "D" with a subcommand letter, emergency
 * goes out as "e", and the remaining commands return an error result without sending. Incoming
 * frames are classified by uppercase prefixes in GetAnswerType. CreateCanResult then wraps
 * acknowledgements as results and handles card-initiated access, clock, master, Rex and door
 * frames by replying with SendCmdNoAns and raising the base-class events. Unlike CanCardMxs_K,
 * access requests here never take a direction from the frame and encode every data byte as the
 * card number.
 */
using System;

using QuabeLor.Types.Enums2;
using QuabeLor.Applications.Infos;
using QuabeLor.Hardware.CAN.Cards.Results;
using QuabeLor.Hardware.CAN.Networks;

namespace QuabeLor.Hardware.CAN.Cards
{
	public class CanCardMxs_M20 : CanCard
	{
        public CanCardMxs_M20(CanNet net, int id, CanCardModes mode, object tag, TipoLeituraCartoes tlc, IComputerBaseList postos, AccessTypes sentido)
            : base(net, id, mode, tag, tlc, postos, sentido)
        {

        }
        #region Comandos base

        #region SetDateTime
        /// <summary>
        /// The commands from here through BloqueioPorta are not supported by this card and return
        /// an error result without sending a frame.
        /// </summary>
        public override CanResult SetDateTime(DateTime data)
        {
            return CanResult.Error();
        }
        #endregion

        #region ResetRFID
        public override CanResult ResetRFID()
        {
            return CanResult.Error();
        }
        #endregion

        #region InitVariaveis
        public override CanResult InitVariaveis(VariaveisModos modo)
        {
			return CanResult.Error();
        }
		#endregion

        #region ModoFuncionamento
        public override CanResult ModoFuncionamento(CanCard.FuncionamentoModos modo)
        {
            return CanResult.Error();
        }
        #endregion

        #region EepromWrite
        public override CanResult EepromWrite(int address, byte value)
        {
			return CanResult.Error();		
        }
        #endregion

        #region EepromRead
        public override CanResult EepromRead(int address, byte length)
        {
			return CanResult.Error();		
        }
        #endregion

        #region DebugMode
        public override CanResult DebugMode(CanCard.DebugModos Modo)
        {
			return CanResult.Error();		
        }
        #endregion

        #region CanStatus
        public override CanResult CanStatus(CanCard.DebugModos Modo)
        {
			return CanResult.Error();		
        }
        #endregion

        #region Emergência
        public override CanResult SetEmergency(CanCardMxs_K.EmergencyTypes_K tipo, CanCard.DebugModos modo)
        {
            return CanResult.Error();
        }
        #endregion

        #region Bloqueio
        public override CanResult BloqueioPorta(CanCard.ModosBloqueio modo)
        {
            return CanResult.Error();
        }
        #endregion

        #region Reset
		public override CanResult Reset()
        {
            return SendCmd("D", "Tt", CanAnswerTypes.Reset);
        }
        #endregion

        #region Versao
        public override CanResult GetVersao()
        {
            return SendCmd("D", "V", CanAnswerTypes.Version);
        }
        #endregion

        #region Status
        public override CanResult GetStatus()
        {
            // Status here is the "D" command with subcommand "S", and its answer is recognised by
            // the "DS" prefix.
            return SendCmd("D", "S", CanAnswerTypes.Status);
        }
        #endregion

        #region InitRFIDReader
        public override CanResult InitRFIDReader()
        {
            return CanResult.Error();
        }
        #endregion

        #region DoorSet
        public override CanResult SetDoor(bool open)
        {
            // The payload is "P1" to open and "P0" to close; the answer is matched by its "DP"
            // prefix.
            return SendCmd("D", "P" + (open ? "1" : "0"), CanAnswerTypes.DoorSet);
        }
        #endregion

        #region Emergência
        public override CanResult SetEmergency(CanCard.EmergencyTypes tipo)
        {
            // Sent with a lowercase "e" command letter and the emergency type's integer, while the
            // answer is classified by an uppercase "E".
            return SendCmd("e", ((int)tipo).ToString(), CanAnswerTypes.EmergencySet);
        }
        #endregion
        #endregion

        #region Processamento Tramas

        #region GetAnswerType
        /// <summary>
        /// The first matching prefix wins and the comparison is case-sensitive, so "DM" is
        /// EepromWrite while "Dm" is EepromRead. "DR" is tested twice: a longer joined string gives
        /// Reset, and the later InitRFIDReader branch is reached only when the joined string is
        /// exactly "DR". An empty string yields Unknown.
        /// </summary>
        protected override CanAnswerTypes GetAnswerType(CanFrame frame)
        {
            string s = frame.Cmd + frame.Data;

            if (s.Length > 2 && s.Substring(0, 2) == "DR")
                return CanAnswerTypes.Reset;
            else if (s.Length > 1 && s.Substring(0, 2) == "DV")
                return CanAnswerTypes.Version;
            else if (s.Length > 1 && s.Substring(0, 2) == "DS")
                return CanAnswerTypes.Status;
            else if (s.Length > 1 && s.Substring(0, 2) == "DD")
                return CanAnswerTypes.DebugMode;
            else if (s.Length > 1 && s.Substring(0, 2) == "DM")
                return CanAnswerTypes.EepromWrite;
            else if (s.Length > 1 && s.Substring(0, 2) == "Dm")
                return CanAnswerTypes.EepromRead;
            else if (s.Length > 1 && s.Substring(0, 2) == "DX")
                return CanAnswerTypes.EepromDefault;
            else if (s.Length > 1 && s.Substring(0, 2) == "DR")
                return CanAnswerTypes.InitRFIDReader;
            else if (s.Length > 1 && s.Substring(0, 2) == "DE")
                return CanAnswerTypes.ExternalLight;
            else if (s.Length > 1 && s.Substring(0, 2) == "DI")
                return CanAnswerTypes.InternalLignt;
            else if (s.Length > 1 && s.Substring(0, 2) == "DP")
                return CanAnswerTypes.DoorSet;
            else if (s.Length > 0 && s.Substring(0, 1) == "E")
                return CanAnswerTypes.EmergencySet;
            else if (s.Length > 0 && s.Substring(0, 1) == "Y")
                return CanAnswerTypes.DisplayMsgSet;
            else if (s.Length > 0 && s.Substring(0, 1) == "A")
                return CanAnswerTypes.Access;
            else if (s.Length > 0 && s.Substring(0, 1) == "O")
                return CanAnswerTypes.Door;
            else if (s.Length > 0 && s.Substring(0, 1) == "B")
                return CanAnswerTypes.Rex;
            else if (s.Length > 0 && s.Substring(0, 1) == "M")
                return CanAnswerTypes.Master;
            else if (s.Length > 0 && s.Substring(0, 1) == "R")
                return CanAnswerTypes.RelogioPonto;
            else
                return CanAnswerTypes.Unknown;
        }
        #endregion

        /// <summary>
        /// RelogioPonto frames are handled as access requests. EepromDefault and Unknown are absent
        /// from the switch and return null.
        /// </summary>
        protected override CanResult CreateCanResult(CanAnswerTypes tipo, CanFrame frame)
		{
			switch(tipo)
			{
				case CanAnswerTypes.RelogioPonto:
					AccessRequest(frame);
					return CanResult.FromFrame(frame);
				case CanAnswerTypes.Reset:
				case CanAnswerTypes.Version:
					return CanResult.FromFrameVersion1(frame);
                case CanAnswerTypes.Status:
					return CanResult.FromFrameStatus1(frame);
				case CanAnswerTypes.Access:
					AccessRequest(frame);
					return CanResult.FromFrame(frame);
				case CanAnswerTypes.Master:
					// Master is acknowledged with an uppercase "M", whereas the door and Rex
					// replies below use lowercase letters.
					SendCmdNoAns("M", "");
					RaiseOnMasterRequest();
					return CanResult.FromFrame(frame);
				case CanAnswerTypes.Rex:
					REXRequest(frame);
					return CanResult.FromFrame(frame);
				case CanAnswerTypes.Door:
					DorRequest(frame);
					return CanResult.FromFrame(frame);
				case CanAnswerTypes.DebugMode:
				case CanAnswerTypes.EepromWrite:
			case CanAnswerTypes.EepromRead:
			case CanAnswerTypes.InitRFIDReader:
                case CanAnswerTypes.ExternalLight:
                case CanAnswerTypes.InternalLignt:
                case CanAnswerTypes.DoorSet:
                case CanAnswerTypes.EmergencySet:
                case CanAnswerTypes.DisplayMsgSet:
					return CanResult.FromFrame(frame);
				default:
					return null;
			}
		}

		#region AccessRequest
		/// <summary>
		/// Builds the access request without reading a direction from the frame. Only a
		/// ForcedSentido of Entrada or Saida is passed on; Touggle or any other value gives
		/// Indefinido.
		/// </summary>
		private void AccessRequest(CanFrame frame)
		{
            AccessTypes at;
            CanAccessRequestResult acessResult = null;
			string s = "";
            string data = frame.Data;

            if (ForcedSentido != AccessTypes.Entrada &&
                ForcedSentido != AccessTypes.Saida &&
                ForcedSentido != AccessTypes.Touggle) 
            {
                at = AccessTypes.Indefinido;
            }
            else
            {
                if (ForcedSentido == AccessTypes.Touggle)
                    at = AccessTypes.Indefinido;
                else
                    at = ForcedSentido;
            }

			// Every data character, including the last, becomes a byte formatted with "00", so
			// bytes 0x0C and 0x22 give "1234". Tlc is passed on but does not change this
			// formatting.
			for(int i = 0; i<data.Length; i++)
				s += ((byte) data[i]).ToString("00");

                // Uses the same mode dispatch as CanCardMxs_K. RelogioPonto and Acessos raise an
                // access request, Refeitorio raises the Refeitorio request checked as Consumo, and
                // Refeitorio_Acessos raises it checked as Acessos; other modes raise nothing.
                switch (Mode)
                {
                    case CanCardModes.RelogioPonto:
                    case CanCardModes.Acessos:
                        acessResult = RaiseOnAccessRequest(CanAccessRequest.Mxs_V(this, s, at, Tlc, TipoVerificacoes.Acessos, frame));
                        break;
                    case CanCardModes.Refeitorio:
                        acessResult = RaiseOnRefeitorioRequest(CanAccessRequest.Mxs_V(this, s, at, Tlc, TipoVerificacoes.Consumo, frame));
                        break;
                    case CanCardModes.Refeitorio_Acessos:
                        acessResult = RaiseOnRefeitorioRequest(CanAccessRequest.Mxs_V(this, s, at, Tlc, TipoVerificacoes.Acessos, frame));
                        break;
                    default:
                        break;
                }
            if (acessResult != null)
            {
                string ID = "";
                // Despite its name, rfidCmd holds the payload: ToFrameMxsV returns the data and
                // fills ID, which becomes the command of the reply.
                string rfidCmd = acessResult.ToFrameMxsV(ref ID);

                SendCmdNoAns(ID, rfidCmd);
            }
        }
		#endregion

		#region DoorRequest
		private void DorRequest(CanFrame frame)
		{
			ModosPortas modo;
			string data;

			data = frame.Data;

			// Echoes the full data with a lowercase "o" before decoding, so the card is
			// acknowledged even when the final character is not a door code.
			SendCmdNoAns("o", data);

			// Only the last character is the door code, whereas CanCardMxs_K reads the first.
			data = data.Substring(data.Length-1, 1);

			switch(data)
			{
				case "0":
					modo = ModosPortas.FechoPorta;
					break;
				case "1":
					modo = ModosPortas.AberturaPorta;
					break;
				case "2":
					modo = ModosPortas.DemasiadoTempoAberta;
					break;
				case "3":
					modo = ModosPortas.AberturaNaoEsperada;
					break;
				case "9":
					modo = ModosPortas.NaoAbriu;
					break;
				// Any other code returns without raising an event.
				default:
					return;
			}

			RaiseOnPortaRequest(modo);
		}
		#endregion

		#region RexRequest
		private void REXRequest(CanFrame frame)
		{
			string data;

			data = frame.Data;
			// Keeps just the final character, which is echoed back with a lowercase "b" before the
			// Rex event is raised.
			data = data.Substring(data.Length-1, 1);

			SendCmdNoAns("b", data);
			RaiseOnRexRequest();
		}
		#endregion

		#endregion
	}
}

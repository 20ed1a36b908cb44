/*
 * Drives one card model over the CAN network. Each public command builds a command letter and a
 * text payload, then hands it to the base class's SendCmd with the answer type it expects;
 * commands this card lacks return an error result without sending. Incoming frames take the
 * reverse path: GetAnswerType classifies the command plus data by a lowercase prefix, and
 * CreateCanResult either wraps the frame as a result or handles it. For card-initiated access,
 * master, Rex and door frames, handling means acknowledging the card with SendCmdNoAns and raising
 * the matching base-class event. The static GetAnswerType and GetResponse decode the same strings
 * without a card instance and share the parsing helpers with the instance path.
 */
using System;

using QuabeLor.Types.Enums2;
using QuabeLor.Hardware.CAN.Cards.Results;
using QuabeLor.Hardware.CAN.Networks;
using QuabeLor.Applications.Infos;

namespace QuabeLor.Hardware.CAN.Cards
{
	public class CanCardMxs_K : CanCard
	{
        public CanCardMxs_K(CanNet net, int id, CanCardModes mode, object tag, TipoLeituraCartoes tlc, IComputerBaseList postos, AccessTypes sentido)
            : base(net, id, mode, tag, tlc, postos, sentido)
        {

        }
		#region Emergência
		/// <summary>
		/// Returns an error result without sending anything; on this card the emergency state is
		/// sent through the overload taking EmergencyTypes_K.
		/// </summary>
		public override CanResult SetEmergency(CanCard.EmergencyTypes tipo)
		{
			return CanResult.Error();
		}

        public override CanResult SetEmergency(CanCardMxs_K.EmergencyTypes_K tipo, DebugModos modo)
        {
            // The payload is the two enum values as decimal text, joined. For example,
            // EmPortaAberta (2) with a modo whose value is 1 sends "E" with "21".
            return SendCmd("E", ((int)tipo).ToString() + ((int)modo).ToString(), CanAnswerTypes.EmergencySet);
        }
        #endregion

		#region Bloqueio
		public override CanResult BloqueioPorta(ModosBloqueio modo)
		{
			// Uses the same "E" command letter as SetEmergency, with only the lock mode's integer
			// as payload, and waits for a BloqueioPortas answer.
			return SendCmd("E", ((int)modo).ToString(), CanAnswerTypes.BloqueioPortas);
		}
		#endregion

		#region Comandos base

        #region Reset
        public override	CanResult Reset()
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
			// The status request has an empty payload; its answer is recognised by the leading
			// "s".
			return SendCmd("S", "", CanAnswerTypes.Status);
		}
		#endregion

        #region ResetRFID
        public override CanResult ResetRFID()
        {
            return SendCmd("D", "F", CanAnswerTypes.ResetRFID);
        }
        #endregion

        #region SetDateTime
        public override CanResult SetDateTime(DateTime data)
		{
            return SendCmd("H", GetDTStr(data), CanAnswerTypes.SetDateTime);
		}
		#endregion

		#region InitVariaveis
		public override CanResult InitVariaveis(VariaveisModos Modo)
		{
            // InitVariaveis and ModoFuncionamento both send "U" with the mode's integer; they
            // differ only in the answer type handed to SendCmd.
            return SendCmd("U", ((int)Modo).ToString(), CanAnswerTypes.InitVariaveis);
		}
		#endregion

		#region ModoFuncionamento
		public override CanResult ModoFuncionamento(CanCard.FuncionamentoModos Modo)
		{
            return SendCmd("U", ((int)Modo).ToString(), CanAnswerTypes.ModoFuncionamento);
		}
        #endregion

        #region EepromWrite
        public override CanResult EepromWrite(int address, byte value)
		{
            // The payload is "M" followed by HexW of the address and Hex of the byte, concatenated
            // with no separator.
            return SendCmd("D", "M" + HexW(address) + CanCard.Hex(value), CanAnswerTypes.EepromWrite);
		}
		#endregion

		#region EepromRead
		public override CanResult EepromRead(int address, byte length)
		{
            // Same layout as EepromWrite, with "N" in place of "M" and the length in place of the
            // value.
            return SendCmd("D", "N" + HexW(address) + CanCard.Hex(length), CanAnswerTypes.EepromRead);
		}
		#endregion

		#region DebugMode
		public override CanResult DebugMode(CanCard.DebugModos Modo)
		{
            return SendCmd("D", "D" + ((int)Modo).ToString(), CanAnswerTypes.DebugMode);
		}
		#endregion

		#region CanStatus
		public override CanResult CanStatus(CanCard.DebugModos Modo)
		{
            return SendCmd("D", "C" + ((int)Modo).ToString(), CanAnswerTypes.CanStatus);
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
			return CanResult.Error();
		}
		#endregion
		#endregion

		#region Processamento Tramas

		#region GetAnswerType
		protected override CanAnswerTypes GetAnswerType(CanFrame frame)
		{
			// Command and data are joined so the prefix tests see, for example, "d" plus "v..." as
			// "dv...".
			string s = frame.Cmd + frame.Data;

            return GetAnswerType(s);
		}

        /// <summary>
        /// Tests run top to bottom and the first matching prefix wins. All prefixes are lowercase
        /// and the comparison is case-sensitive, so an uppercase answer falls through to Unknown.
        /// The length guards differ: "dr" and "df" need at least three characters, while the
        /// one-letter request prefixes such as "a" or "o" match any non-empty string. An empty
        /// string fails every guard and yields Unknown.
        /// </summary>
        public static CanAnswerTypes GetAnswerType(string s)
        {
            if (s.Length > 2 && s.Substring(0, 2) == "dr")
                return CanAnswerTypes.Reset;
            else if (s.Length > 1 && s.Substring(0, 2) == "dv")
                return CanAnswerTypes.Version;
            else if (s.Length > 1 && s.Substring(0, 1) == "s")
                return CanAnswerTypes.Status;
            else if (s.Length > 2 && s.Substring(0, 2) == "df")
                return CanAnswerTypes.ResetRFID;
            else if (s.Length > 1 && s.Substring(0, 1) == "h")
                return CanAnswerTypes.SetDateTime;
            else if (s.Length > 1 && s.Substring(0, 1) == "u")
                return CanAnswerTypes.InitVariaveis;
            else if (s.Length > 1 && s.Substring(0, 1) == "u")
                return CanAnswerTypes.ModoFuncionamento;
            else if (s.Length > 1 && s.Substring(0, 2) == "dm")
                return CanAnswerTypes.EepromWrite;
            else if (s.Length > 1 && s.Substring(0, 2) == "dn")
                return CanAnswerTypes.EepromRead;
            else if (s.Length > 1 && s.Substring(0, 2) == "dd")
                return CanAnswerTypes.DebugMode;             
            else if (s.Length > 1 && s.Substring(0, 2) == "dc")
                return CanAnswerTypes.CanStatus;
            else if (s.Length > 0 && s.Substring(0, 1) == "e")
                return CanAnswerTypes.EmergencySet;
            else if (s.Length > 0 && s.Substring(0, 1) == "a")
                return CanAnswerTypes.Access;
            else if (s.Length > 0 && s.Substring(0, 1) == "o")
                return CanAnswerTypes.Door;
            else if (s.Length > 0 && s.Substring(0, 1) == "b")
                return CanAnswerTypes.Rex;
            else if (s.Length > 0 && s.Substring(0, 1) == "m")
                return CanAnswerTypes.Master;
            else
                return CanAnswerTypes.Unknown;
        }
		#endregion

        /// <summary>
        /// Returns a ResponseInfo only for the card-initiated requests (Access, Master, Rex, Door);
        /// every acknowledgement type and Unknown give null. Access is decoded with Indefinido as
        /// the forced direction, so the direction comes from the last character of dados.
        /// </summary>
        public static ResponseInfo GetResponse(CanAnswerTypes tipo, string dados, TipoLeituraCartoes tlc)
        {
			switch(tipo)
			{
				case CanAnswerTypes.Reset:
				case CanAnswerTypes.Version:
					return null;
				case CanAnswerTypes.Status:
					return null;
                case CanAnswerTypes.Access:					
                        return AcessData(dados, tlc, AccessTypes.Indefinido);
                case CanAnswerTypes.Master:
					return new ResponseInfo("M", "");
				case CanAnswerTypes.Rex:
                        return new ResponseInfo("B", REXRequestInfo(dados));
				case CanAnswerTypes.Door:
                        return DorRequestData(dados);
				case CanAnswerTypes.DebugMode:
                case CanAnswerTypes.EepromWrite:
                case CanAnswerTypes.EepromRead:
				case CanAnswerTypes.EmergencySet:
                case CanAnswerTypes.ResetRFID:
                case CanAnswerTypes.SetDateTime:
                case CanAnswerTypes.InitVariaveis:
                case CanAnswerTypes.ModoFuncionamento:
                case CanAnswerTypes.CanStatus:
					return null;
				default:
					return null;
			}
        }
		
		/// <summary>
		/// Called with the type from GetAnswerType. Request frames are first handled for their side
		/// effects, an acknowledgement to the card and an event to listeners, and then wrapped with
		/// FromFrame; Unknown returns null.
		/// </summary>
		protected override CanResult CreateCanResult(CanAnswerTypes tipo, CanFrame frame)
		{
			switch(tipo)
			{
				case CanAnswerTypes.Reset:
				case CanAnswerTypes.Version:
					return CanResult.FromFrameVersion1(frame);
                case CanAnswerTypes.Status:
					return CanResult.FromFrameStatus1(frame);
				case CanAnswerTypes.Access:
					AccessRequest(frame);
					return CanResult.FromFrame(frame);
				case CanAnswerTypes.Master:
					// Acknowledges the master request back to the card before raising the event.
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
                case CanAnswerTypes.EmergencySet:
                case CanAnswerTypes.ResetRFID:
                case CanAnswerTypes.SetDateTime:
                case CanAnswerTypes.InitVariaveis:
                case CanAnswerTypes.ModoFuncionamento:
                case CanAnswerTypes.CanStatus:
					return CanResult.FromFrame(frame);
				default:
					return null;
			}
		}

		#region DoorRequest
        /// <summary>
        /// Only the first character is read. It must be one of the digits 0, 1, 2, 3 or 9, giving
        /// ("O", digit); any other character, including a non-digit, yields null.
        /// </summary>
        private static ResponseInfo DorRequestData(string dados)
		{
			int ip;
			
			if(int.TryParse(dados[0].ToString(), out ip))
			{
				switch(ip)
				{
					case 0: case 1: case 2: case 3: case 9:
						return new ResponseInfo("O", ip.ToString());
				}
			}

			return null;
		}

		private void DorRequest(CanFrame frame)
		{
			string data;

			data = frame.Data;

            ResponseInfo res = DorRequestData(data);

				// The acknowledgement echoes the whole received data with "O", even when the data
				// does not decode to a door mode.
				SendCmdNoAns("O", data);

            if (res != null)
			{
					// The digit kept by DorRequestData is read back through DataAsInt and cast to
					// ModosPortas. The event therefore fires only for the accepted digits.
					RaiseOnPortaRequest((ModosPortas) res.DataAsInt);
				}
			}
		#endregion

		#region RexRequest
        /// <summary>
        /// Keeps only the final character, so "x3" becomes "3".
        /// </summary>
        private static string REXRequestInfo(string s)
        {
            s = s.Substring(s.Length - 1, 1);

				return s;
			}

		private void REXRequest(CanFrame frame)
		{
			string data;

			data = frame.Data;
            data = REXRequestInfo(data);

			// Acknowledges with "B" and the final character before raising the Rex event.
			SendCmdNoAns("B", data);
			RaiseOnRexRequest();
		}
		#endregion

		#region AccessRequest

        /// <summary>
        /// SetEmergency sends these as their integer value in decimal text, so EmPortaFechada goes
        /// out as "3".
        /// </summary>
        public enum EmergencyTypes_K : int
        {
            Normal = 0,
            EmPortaAberta = 2,
            EmPortaFechada = 3
        }

        /// <summary>
        /// Splits access data: the last character carries the direction and everything before it
        /// forms the card number. A ForcedSentido of Entrada or Saida overrides the frame, and
        /// Touggle forces Indefinido. Any other value lets the last character decide.
        /// </summary>
        private static ResponseInfo AcessData(string s, TipoLeituraCartoes tlc, AccessTypes ForcedSentido)
        {
            AccessTypes at;
            string sResult = "";

            if (ForcedSentido != AccessTypes.Entrada &&
                ForcedSentido != AccessTypes.Saida &&
                ForcedSentido != AccessTypes.Touggle)
            {
                // A final character of 0x01 maps to Entrada and 0x09 to Saida; any other final
                // character leaves the direction Indefinido.
                switch (s[s.Length - 1])
                {
                    case (char)0x01:
                        at = AccessTypes.Entrada;
                        break;
                    case (char)0x09:
                        at = AccessTypes.Saida;
                        break;
                    default:
                        at = AccessTypes.Indefinido;
                        break;
                }
            }
            else
            {
                if (ForcedSentido == AccessTypes.Touggle)
                    at = AccessTypes.Indefinido;
                else
                    at = ForcedSentido;
            }
			
			// Every character except the last is taken as a byte. N_Cartao and any unlisted
			// reading type format each byte with "00", which pads to two digits but lets values
			// above 99 use three. For example, bytes 0x05 and 0x7B followed by the direction byte
			// give "05123". N_Codificado appends CanCard.Hex of each byte instead.
			switch(tlc)
			{
				case TipoLeituraCartoes.N_Cartao:
					for(int i = 0; i < s.Length-1; i++)
                            sResult += ((byte) s[i]).ToString("00");
			        break;
			    case TipoLeituraCartoes.N_Codificado:
					for(int i = 0; i<s.Length-1; i++)
					    sResult += CanCard.Hex((byte) s[i]).ToString();
			            break;
			    default:
					for(int i = 0; i<s.Length-1; i++)
                        sResult += ((byte) s[i]).ToString("00");
			        break;
			}
            return new ResponseInfo(at, sResult);
        }

        private void AccessRequest(CanFrame frame)
        {
            // Uses the card's own ForcedSentido, unlike GetResponse, which always passes
            // Indefinido.
            ResponseInfo ri = AcessData(frame.Data, Tlc, ForcedSentido);

            CanAccessRequestResult acessResult = null;

            // The card mode picks the event and the verification type. RelogioPonto and Acessos
            // raise an access request, Refeitorio raises the Refeitorio request checked as
            // Consumo, and Refeitorio_Acessos raises the same Refeitorio request checked as
            // Acessos. Any other mode raises nothing.
            switch (Mode)

            {
                case CanCardModes.RelogioPonto:
                case CanCardModes.Acessos:
                    acessResult = RaiseOnAccessRequest(CanAccessRequest.Mxs_K(this, ri.Serial, ri.AccessTypes, Tlc, TipoVerificacoes.Acessos, frame));
                    break;
                case CanCardModes.Refeitorio:
                    acessResult = RaiseOnRefeitorioRequest(CanAccessRequest.Mxs_K(this, ri.Serial, ri.AccessTypes, Tlc, TipoVerificacoes.Consumo, frame));
                    break;
                case CanCardModes.Refeitorio_Acessos:
                    acessResult = RaiseOnRefeitorioRequest(CanAccessRequest.Mxs_K(this, ri.Serial, ri.AccessTypes, Tlc, TipoVerificacoes.Acessos, frame));
                    break;
                default:
                    break;
            }

            // When no result came back, nothing is sent to the card.
            if (acessResult != null)
            {
                string rfidCmd = "";

                // ToFrameMxsK returns the payload and fills rfidCmd through the ref parameter;
                // rfidCmd becomes the command letter of the reply.
                string s = acessResult.ToFrameMxsK(ref rfidCmd);
                SendCmdNoAns(rfidCmd, s);
            }
		}
		#endregion

		#endregion
	}
}

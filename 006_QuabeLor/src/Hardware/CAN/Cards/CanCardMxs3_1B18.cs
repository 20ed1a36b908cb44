/*
 * Drives one model of CAN card by sending short command strings through the base SendCmd and
 * turning its replies into results. Several operations return an error result at once and send
 * nothing. For each incoming frame, GetAnswerType picks a type from the prefix of the command plus
 * data, and CreateCanResult builds the matching result. An access frame also runs AccessRequest,
 * which works out the direction, encodes the reading, raises the event for the card's mode and
 * sends back a reply with the permit code, the current time and the direction.
 */
using System;
using QuabeLor.Hardware.CAN.Cards.Results;
using QuabeLor.Hardware.CAN.Networks;
using QuabeLor.Applications.Infos;
using QuabeLor.Types.Enums2;

namespace QuabeLor.Hardware.CAN.Cards
{
    public class CanCardMxs3_1B18 : CanCard
    {
        public CanCardMxs3_1B18(CanNet net, int id, CanCardModes mode, object tag, TipoLeituraCartoes tlc, IComputerBaseList postos, AccessTypes sentido)
            : base(net, id, mode, tag, tlc, postos, sentido)
        {
        }

        /// <summary>
        /// Returns an error result without sending any command, as do all the overrides from here
        /// down to BloqueioPorta.
        /// </summary>
        public override CanResult SetDateTime(DateTime data) {
            return CanResult.Error();
        }

        public override CanResult ResetRFID() {
            return CanResult.Error();
        }

        public override CanResult InitVariaveis(VariaveisModos modo) {
            return CanResult.Error();
        }

        public override CanResult ModoFuncionamento(FuncionamentoModos modo) {
            return CanResult.Error();
        }

        public override CanResult EepromWrite(int address, byte value) {
            return CanResult.Error();
        }

        public override CanResult EepromRead(int address, byte length) {
            return CanResult.Error();
        }

        public override CanResult DebugMode(DebugModos Modo) {
            return CanResult.Error();
        }
        public override CanResult CanStatus(DebugModos Modo) {
            return CanResult.Error();
        }

        public override CanResult SetEmergency(CanCardMxs_K.EmergencyTypes_K tipo, DebugModos modo) {
            return CanResult.Error();
        }

        public override CanResult BloqueioPorta(ModosBloqueio modo) {
            return CanResult.Error();
        }

        public override CanResult Reset()
        {
            return SendCmd("D", "Tt", CanAnswerTypes.Reset);
        }

        public override CanResult GetVersao()
        {
            return SendCmd("D", "V", CanAnswerTypes.Version);

        }

        public override CanResult GetStatus()
        {
            return SendCmd("S", "", CanAnswerTypes.Status);
        }

        public override CanResult InitRFIDReader()
        {
            return SendCmd("D", "F", CanAnswerTypes.InitRFIDReader);
        }

        public override CanResult SetDoor(bool open)
        {
            // Sends "P1" to open the door and "P0" to close it.
            return SendCmd("D", "P" + (open ? "1" : "0"), CanAnswerTypes.DoorSet);
        }

        public override CanResult SetEmergency(EmergencyTypes tipo)
        {
            // The command data is the emergency type's numeric value as decimal text, so a value
            // of 3 is sent as "3".
            return SendCmd("e", ((int)tipo).ToString(), CanAnswerTypes.EmergencySet);
        }

        protected override CanAnswerTypes GetAnswerType(CanFrame frame)
        {
            string data = frame.Cmd + frame.Data;
            
                     
            // The length checks keep Substring from throwing on short frames, and the two-letter
            // prefixes are tested before the one-letter ones, so "dv12" gives Version while "s..."
            // gives Status.
            if (data.Length > 1 && data.Substring(0, 2) == "dr")
                return CanAnswerTypes.Reset;
            else if (data.Length > 1 && data.Substring(0, 2) == "dv")
                return CanAnswerTypes.Version;
            else if (data.Length > 1 && data.Substring(0, 2) == "df")
                return CanAnswerTypes.InitRFIDReader;
            else if (data.Length > 0 && data.Substring(0, 1) == "s")
                return CanAnswerTypes.Status;
            else if (data.Length > 0 && data.Substring(0, 1) == "a")
                return CanAnswerTypes.Access;
            else
                return CanAnswerTypes.Unknown;
        }

        protected override CanResult CreateCanResult(CanAnswerTypes tipo, CanFrame frame)
        {
            

            switch (tipo)
            {
                // Reset and Version replies are parsed the same way, from the character at Data[1]
                // and the three characters after it, so Data must hold at least five characters.
                case CanAnswerTypes.Reset:
                case CanAnswerTypes.Version:
                    return CanResult.FromFrameVersion(new CanVersionResult(frame.Data[1], frame.Data.Substring(2, 3)));
                case CanAnswerTypes.Status:
                    return CanResult.FromFrameStatus(CanStatusResult.FromFrame1B18(frame.Data));
                case CanAnswerTypes.Access:
                    AccessRequest(frame);
                    return CanResult.FromFrame(frame);
                case CanAnswerTypes.InitRFIDReader:
                    return CanResult.FromFrame(frame);
            }
            // Types with no case here, Unknown among them, give a null result.
            return null;
        }

        private void AccessRequest(CanFrame frame)
        {
            AccessTypes sentido;
            string leitura = "";

            string frm = frame.Data;

            // descobrir o sentido

            if (ForcedSentido != AccessTypes.Entrada && ForcedSentido != AccessTypes.Saida && ForcedSentido != AccessTypes.Touggle) {
                // With no direction forced, the last data character gives the direction: '1' is
                // entry, '9' is exit and anything else is undefined. The data must not be empty.
                switch (frm[frm.Length - 1]) {
                    case '1':
                        sentido = AccessTypes.Entrada;
                        break;
                    case '9':
                        sentido = AccessTypes.Saida;
                        break;
                    default:
                        sentido = AccessTypes.Indefinido;
                        break;
                }
            }
            else {
                // A forced Touggle sends the direction through as undefined, while a forced entry
                // or exit is used as is.
                if (ForcedSentido == AccessTypes.Touggle)
                    sentido = AccessTypes.Indefinido;
                else
                    sentido = ForcedSentido;
            }

            // Each character except the final direction character becomes its byte value as
            // decimal text, at least two digits wide, so codes 5 and 123 give "05123".
            for (int i = 0; i < frm.Length - 1; i++)
                leitura += ((byte)frm[i]).ToString("00");

            CanAccessRequestResult ok = null;

            // RelogioPonto and Acessos raise the access event with Acessos checks. Refeitorio
            // raises the refeitorio event with Consumo checks, and Refeitorio_Acessos raises it
            // with Acessos checks. Any other mode leaves ok null, which is answered as denied.
            switch (Mode) {
                case CanCardModes.RelogioPonto:
                case CanCardModes.Acessos:
                    ok = RaiseOnAccessRequest(CanAccessRequest.Mxs_B18(this, leitura, sentido, this.Tlc, TipoVerificacoes.Acessos, frame));
                    break;
                case CanCardModes.Refeitorio:
                    ok = RaiseOnRefeitorioRequest(CanAccessRequest.Mxs_B18(this, leitura, sentido, this.Tlc, TipoVerificacoes.Consumo, frame));
                        break;
                    case CanCardModes.Refeitorio_Acessos:
                         ok = RaiseOnRefeitorioRequest(CanAccessRequest.Mxs_B18(this, leitura, sentido, this.Tlc, TipoVerificacoes.Acessos, frame));
                    break;
            }

            string trFrame = GetAccessResultFrame(ok) + GetHora(DateTime.Now) + "0" + GetSentidoFrame(sentido);

            // No answer is awaited for this reply.
            SendCmdNoAns("A", trFrame);
        }

        private string GetSentidoFrame(AccessTypes sentido)
        {
            // The enum's numeric value is sent as one character with that code, not as a digit.
            int i = (int)sentido;
            string sentidoStr = ((char)i).ToString();
            return sentidoStr;
        }

        private string GetHora(DateTime dt)
        {
            string r = "";
            // Each time field is sent as the character whose code equals the value, so a minute of
            // 5 becomes char 5 rather than "05".
            r = r + ((char)dt.Hour).ToString();
            r = r + ((char)dt.Minute).ToString();
            r = r + ((char)dt.Second).ToString();
            return r;
        }

        private string GetAccessResultFrame(CanAccessRequestResult ok)
        {
            // RESULTADO ACCESSO //
            // RACEITE =1     RNEGADO=2  RDESCONHECIDO=3
            // INIBIDO M=I    INIBIDO MUJ(I+SEXO FEM)=J  INIBIDO FEM=K  INIBIDO TEMPO=H
            return ok != null && ok.Permit ? "\u0001" : "\u0002";
        }
    }
}

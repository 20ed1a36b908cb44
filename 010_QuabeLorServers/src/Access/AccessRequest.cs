/*
 * Decides whether a card read is allowed and returns an AccessResults for it. Each entry point
 * takes a read from one source (a reader serial, an Ethernet message, a CAN or MXS request, or a
 * card reader) and finds the Cartao. In ContaControl or ControloSalasLista mode it then runs the
 * room check through CanAccessSalas and registers it with AcessoSala. Otherwise it hands the card
 * to the core Request overload. That overload applies the card checks in a fixed order, then the
 * access rules and, for entries, the access point check, and registers the access when the result
 * asks for it.
 */
#region

using System;
using System.Diagnostics;
using BusinessLayer;
using QuabeLor.Applications;
using QuabeLor.Business.Acessos.Acompanhados;
using QuabeLor.Business.Cartoes;
using QuabeLor.Business.Config.RedesEthernet;
using QuabeLor.Business.Config.Terminais;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Business.ControloAcessos.Results;
using QuabeLor.Business.MxReaders;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Acessos;
using QuabeLor.Hardware;
using QuabeLor.Hardware.CAN.Cards;
using QuabeLor.Hardware.CAN.Cards.Results;
using QuabeLor.Sige3.Business;
using QuabeLor.Sige3.Business.Applications;
using QuabeLor.Types.Enums2;
using static BusinessLayer.QRCode.QRCodeAccess;
using QuabeLor.Business.Biometria;
using QuabeLor.Hardware.MXS;
using static BusinessLayer.QRCode.QRCodeAccess;

#endregion

namespace QuabeLor.Servers.Access
{
    public class AccessRequest
    {
        /// <summary>
        /// Reader entry point: the read time is Sige3AppBase.Now, not a time sent by the device,
        /// and the reader's default access point is used.
        /// </summary>
        public static AccessResults Request(string serial, MxReader _reader)
        {
            Cartao card = Cartao.GetBySerial(serial);
            bool relogioPonto = false;
            // Both room modes take the room path; the last argument is true only in
            // ControloSalasLista mode, and the result is registered against the reader ID before
            // returning.
            if (_reader.Modo == CanCardModes.ContaControl || _reader.Modo == CanCardModes.ControloSalasLista)
            {
                AccessSalasResults res = CanAccessSalas.CanAccess(card, Sige3AppBase.Now, _reader.TipoAccesso, _reader.GetSalaID(), _reader.Modo == CanCardModes.ControloSalasLista);
                AcessoSala.Registar(res, _reader.ID);
                return AccessResults.SalaResult(res);
            }
            // Only RelogioPonto mode sets the time-clock flag, which is passed on to the rule
            // check and to the access register.
            if (_reader.Modo == CanCardModes.RelogioPonto)
            { // Filtro por relógios de ponto 
                relogioPonto = true;
            }
            return Request(card, Sige3AppBase.Now, _reader.TipoAccesso, _reader.AcessoPontoDefalut, relogioPonto);
        }

        /// <summary>
        /// Ethernet entry point: uses the time and direction carried in the message. How the card
        /// is found depends on the network's LerNCartao setting; any other setting leaves the card
        /// null, which later gives NumeroInvalido outside room mode.
        /// </summary>
        public static AccessResults Request(MsgAccess msg, RedeEthernet _redeethernet)
        {
            Cartao card = null;
            switch (_redeethernet.LerNCartao)
            {
                case TipoLeituraCartoes.N_Cartao:
                    // long.Parse throws on a serial that is not a number; Servico.Raise catches
                    // and logs that.
                    card = Cartao.GetByCardNumberForced(Sige3AppBase.Database, long.Parse(msg.Serial));
                    break;
                case TipoLeituraCartoes.N_Codificado:
                    card = Cartao.GetBySerial(msg.Serial);

                    // When the raw serial finds no card, leading zeros are dropped and the lookup
                    // retried: a 14-character serial starting with six zeros loses them, so
                    // 00000012345678 becomes 12345678; otherwise a serial not 10 characters long
                    // starting with four zeros loses four, so 000012345678 becomes 12345678, while
                    // 0000123456 is kept. msg.Serial itself is changed, so the caller sees the
                    // trimmed value.
                    if (card == null)
                    {
                        if (msg.Serial.Length == 14 && msg.Serial.StartsWith("000000")) msg.Serial = msg.Serial.Substring(6);
                        else if (msg.Serial.Length != 10 && msg.Serial.StartsWith("0000")) msg.Serial = msg.Serial.Substring(4);
                        card = Cartao.GetBySerial(msg.Serial);
                    }
                    break;
                case TipoLeituraCartoes.QRCode:
                    // The QR code is decoded to a user ID and that user's card is used; an unknown
                    // user gives a null card through ?., and a decode failure is only logged, also
                    // leaving the card null.
                    Result<long?> qrCodeID = GetUtilizadorID(msg.Serial);

                    if (qrCodeID.Ok)
                        card = Utilizador.GetByID(qrCodeID.Value.Value)?.Cartao;
                    else
                        MioApplicationBase.Log("ERRO QRCode: " + qrCodeID.Message, EventLogEntryType.Information);
                    break;

                default:
                    card = null;
                    break;
            }

            bool relogioPonto = false;
            if (_redeethernet.Modo == CanCardModes.ContaControl || _redeethernet.Modo == CanCardModes.ControloSalasLista)
            {
                // Room mode here uses the message time and direction and registers against the
                // network ID.
                AccessSalasResults res = CanAccessSalas.CanAccess(card, msg.Hora, msg.Tipo, _redeethernet.GetSalaID(), _redeethernet.Modo == CanCardModes.ControloSalasLista);
                AcessoSala.Registar(res, _redeethernet.ID);
                return AccessResults.SalaResult(res);
            }
            if (_redeethernet.Modo == CanCardModes.RelogioPonto)
            { // Filtro por relógios de ponto 
                relogioPonto = true;
            }

            return Request(card, msg.Hora, msg.Tipo, _redeethernet.AcessoPontoDefalut, relogioPonto);
        }

        public static AccessResults RequestIdentificacao(MsgAccess msg, RedeEthernet _redeethernet)
        {
            // Identification only: it does not check validity or register anything, and a null
            // card here becomes NumeroInvalido.
            Cartao card;
            // Same card lookup and zero-trimming retry as the Ethernet Request, but with no QRCode
            // case, so a QRCode network falls to default and gets NumeroInvalido.
            switch (_redeethernet.LerNCartao)
            {
                case TipoLeituraCartoes.N_Cartao:
                    card = Cartao.GetByCardNumberForced(Sige3AppBase.Database, long.Parse(msg.Serial));
                    break;
                case TipoLeituraCartoes.N_Codificado:
                    card = Cartao.GetBySerial(msg.Serial);

                    if (card == null)
                    {
                        if (msg.Serial.Length == 14 && msg.Serial.StartsWith("000000")) msg.Serial = msg.Serial.Substring(6);
                        else if (msg.Serial.Length != 10 && msg.Serial.StartsWith("0000")) msg.Serial = msg.Serial.Substring(4);
                        card = Cartao.GetBySerial(msg.Serial);
                    }
                    break;
                default:
                    card = null;
                    break;
            }

            if (card == null) return new AccessResults(AccessResults.Results.NumeroInvalido, msg.Tipo, _redeethernet.AcessoPontos[0], SemaforoTipos.Nenhum);
            // Both returns index AcessoPontos at 0, so the network needs at least one access
            // point; the result names the card's user there.
            return AccessResults.IdentificacaoResult(card.Utilizador, _redeethernet.AcessoPontos[0]);
        }

        /// <summary>
        /// CAN entry point: the time is taken once so the room check and the rule check see the
        /// same instant. Lookups here have no zero-trimming retry.
        /// </summary>
        public static AccessResults Request(CanAccessRequest can)
        {
            DateTime dt = Sige3AppBase.Now;
            Cartao card;
            switch (can.Tlc)
            {
                case TipoLeituraCartoes.N_Cartao:
                    card = Cartao.GetByCardNumberForced(Sige3AppBase.Database, long.Parse(can.Serial));
                    break;
                case TipoLeituraCartoes.N_Codificado:
                    card = Cartao.GetBySerial(can.Serial);
                    break;
                default:
                    card = null;
                    break;
            }

            // TcpAcessoPontoID selects the access point here and is also passed as the room ID in
            // room mode.
            AcessoPonto io = AcessoPonto.Select(Sige3AppBase.Database, can.TcpAcessoPontoID);
            bool relogioPonto = false;

            // A request with no CanCard skips both mode checks and is treated as a plain access
            // without the time-clock flag.
            if (can.CanCard != null && (can.CanCard.Mode == CanCardModes.ContaControl || can.CanCard.Mode == CanCardModes.ControloSalasLista))
            {
                AccessSalasResults res = CanAccessSalas.CanAccess(card, dt, can.Sentido, can.TcpAcessoPontoID, can.CanCard.Mode == CanCardModes.ControloSalasLista);
                AcessoSala.Registar(res, can.CanCard.ID);
                return AccessResults.SalaResult(res);
            }
            if (can.CanCard != null && can.CanCard.Mode == CanCardModes.RelogioPonto)
            { // Filtro por relógios de ponto 
                relogioPonto = true;
            }

            return Request(card, dt, can.Sentido, io, relogioPonto);
        }

        /// <summary>
        /// Card reader entry point: direction and access point come from the reader hardware, and
        /// the time-clock flag is always false.
        /// </summary>
        public static AccessResults Request(CardReader card)
        {
            DateTime dt = Sige3AppBase.Now;
            return Request(card.GetCartao(),
                dt,
                card.Hard.InOut,
                card.Hard.AcessoPonto,
                false);
        }

        /// <summary>
        /// Core decision. Each check runs only while res is still null, so the first failure wins
        /// and later checks never touch a null card: null card gives NumeroInvalido, inactive card
        /// CartaoDesactivado, then CartaoExpirado when validity is enabled and
        /// MioCompare.Dates(DataValidade, Now) is positive, and only after all of these the rule
        /// check in CanAcess.
        /// </summary>
        public static AccessResults Request(Cartao card, DateTime dt, AccessTypes io, AcessoPonto ponto, bool relogioponto)
        {
            AccessResults res = null;

            if (card == null)
            {
                res = new AccessResults(AccessResults.Results.NumeroInvalido, io, ponto, SemaforoTipos.Nenhum);
            }
            if (res == null && !card.IsActivo) res = new AccessResults(AccessResults.Results.CartaoDesactivado, io, ponto, SemaforoTipos.Nenhum);
            // The expiry check compares against Sige3AppBase.Now rather than the read time dt.
            if (res == null && card.ValidadeActiva && MioCompare.Dates(card.DataValidade, Sige3AppBase.Now) > 0) res = new AccessResults(AccessResults.Results.CartaoExpirado, dt, card.GetUtilizador(), io, ponto, SemaforoTipos.Nenhum);
            if (res == null) res = CanAcess.CanAccess(card, dt, io, ponto, relogioponto);
            // Only permitted entries that carry a user rule get the extra access point check;
            // exits and refused reads keep their result.
            if (res != null && res.RegraUtilizador != null && res.Permit && res.AccessTypes == AccessTypes.Entrada)
            {
                res = VerificaPontosAcesso(res);
            }
            // Only results with Regista set are recorded; dt is passed for both time arguments and
            // ponto supplies the local reference, so ponto must not be null here.
            if (res != null && res.Regista)
            {//registar
                UtilizadorAcesso.RegisterAcesso(card, res.AccessTypes, dt, dt, ponto.refAcessoLocal, false, res, "", "", res.GrupoUtilizadorID, ponto, relogioponto);
            }
            return res;
        }



        /// <summary>
        /// Rechecks a permitted entry against the user rule at the result's time: a valid one keeps
        /// the result as is, otherwise a ForaDeHorasGrupoPonto result is built from it with the
        /// rule; a result without a card becomes NumeroInvalido.
        /// </summary>
        private static AccessResults VerificaPontosAcesso(AccessResults res)
        {
            if (res.Cartao == null) return new AccessResults(AccessResults.Results.NumeroInvalido, res.AccessTypes, res.AcessoPonto, SemaforoTipos.Nenhum);
            if (res.RegraUtilizador.IsAcessoValido(res.Data, res.Ut.UtilizadorID)) return res;// Ok!
            return new AccessResults(res, res.RegraUtilizador, AccessResults.Results.ForaDeHorasGrupoPonto);
        }

        /// <summary>
        /// MXS variant of the CAN request: same card lookup and modes, but the room and the access
        /// point are looked up from the Ethernet ID instead of used directly.
        /// </summary>
        internal static AccessResults RequestMXS(CanAccessRequest can)
        {
            DateTime dt = Sige3AppBase.Now;
            Cartao card;
            switch (can.Tlc)
            {
                case TipoLeituraCartoes.N_Cartao:
                    card = Cartao.GetByCardNumberForced(Sige3AppBase.Database, long.Parse(can.Serial));
                    break;
                case TipoLeituraCartoes.N_Codificado:
                    card = Cartao.GetBySerial(can.Serial);
                    break;
                default:
                    card = null;
                    break;
            }

            bool relogioPonto = false;

            if (can.CanCard != null && (can.CanCard.Mode == CanCardModes.ContaControl || can.CanCard.Mode == CanCardModes.ControloSalasLista))
            {
                SalaTerminalList terminal = new SalaTerminalList();
                terminal.SelectByrefEthernet(can.TcpAcessoPontoID);
                SalaTerminal terminalSala;

                // When no room terminal is linked, terminalSala stays null and no room (0) is
                // checked, as for a board with no room of its own.
                if (terminal.Count == 0)
                    terminalSala = null;
                else
                    terminalSala = terminal[0];

                AccessSalasResults res = CanAccessSalas.CanAccess(card, dt, can.Sentido, terminalSala == null ? 0 : terminalSala.refSala, can.CanCard.Mode == CanCardModes.ControloSalasLista);

                AcessoSala.Registar(res, can.CanCard.ID);
                return AccessResults.SalaResult(res);
            }
            if (can.CanCard != null && can.CanCard.Mode == CanCardModes.RelogioPonto)
            { // Filtro por relógios de ponto 
                relogioPonto = true;
            }

            // The access point is the first row linked to the Ethernet ID; with none, null is
            // passed on to the core Request.
            AcessoPontoList poutput = new AcessoPontoList(Sige3AppBase.Database);
            poutput.SelectRowByRedeEthernet(can.TcpAcessoPontoID);
            AcessoPonto outputponto = null;

            if (poutput.Count == 0)
                outputponto = null;
            else
                outputponto = poutput[0];

            return Request(card, dt, can.Sentido, outputponto, relogioPonto);
        }

        /// <summary>
        /// Builds a LeituraInvalida result at the default access point with access type 0; it does
        /// not call the core Request, so nothing is registered here.
        /// </summary>
        internal static AccessResults RegisterInvalid(RedeEthernet _redeethernet)
        {
            return new AccessResults(AccessResults.Results.LeituraInvalida, 0, _redeethernet.AcessoPontoDefalut, SemaforoTipos.Nenhum);
        }
    }
}

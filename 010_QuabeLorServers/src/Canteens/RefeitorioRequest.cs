/*
 * Turns a card read from either an Ethernet (MXS) reader or a CAN request into a meal consumption
 * result. Each Request overload finds the Cartao according to the reading mode and builds a
 * RefeitorioList holding at most the one canteen tied to that reader. It then hands both to a
 * consumer method. Both consumer methods run the same ordered checks (canteen, card, active state,
 * validity, user, suspension, shift) and return the first failure; only when all pass do they call
 * ConsumirServer and log the access. RefeicaoConsumir also marks whether the consumed product
 * counts as the main dish.
 */
using System;
using BusinessLayer;
using BusinessLayer.QRCode;
using QuabeLor.Business.Refeicoes;
using QuabeLor.Business.Cartoes;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Config.RedeSIGE.Refeitorios;
using QuabeLor.Business.Logs;
using QuabeLor.Business;
using QuabeLor.Hardware;
using QuabeLor.Hardware.MXS;
using QuabeLor.Business.Utilizadores.Suspensoes;
using QuabeLor.Hardware.CAN.Cards.Results;
using QuabeLor.Business.Produtos;
using QuabeLor.Types;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Servers.Canteens
{
    class RefeitorioRequest
    {
        public static RefeicaoConsumoResult Request(MsgAccess msg, Business.Config.RedesEthernet.RedeEthernet rede, QuabeLor.Types.Enums2.TipoVerificacoes tipo)
        {
            Cartao cartao = null;

            // The reader's configured mode decides how msg.Serial is read: as a printed card
            // number, as an encoded serial, or as a QR code that names a user; any other mode
            // leaves cartao null, which later yields CartaoNull.
            switch (rede.LerNCartao)
            {
                case TipoLeituraCartoes.N_Cartao:
                    cartao = Cartao.GetByNumber(msg.Serial);
                    break;
                case TipoLeituraCartoes.N_Codificado:
                    cartao = Cartao.GetBySerial(msg.Serial);
                    // When the raw serial is not found, leading zero padding is stripped and the
                    // lookup is retried once. Example: "00000012345678" (14 chars, six zeros)
                    // becomes "12345678", and "000012345678" (12 chars) loses four zeros to become
                    // "12345678"; a 10-char serial is never cut by the second rule. msg.Serial
                    // itself is changed, so the caller sees the trimmed value.
                    if (cartao == null)
                    {
                        if (msg.Serial.Length == 14 && msg.Serial.StartsWith("000000"))
                            msg.Serial = msg.Serial.Substring(6);
                        else if (msg.Serial.Length != 10 && msg.Serial.StartsWith("0000"))
                            msg.Serial = msg.Serial.Substring(4);
                        cartao = Cartao.GetBySerial(msg.Serial);
                    }
                    break;
                case TipoLeituraCartoes.QRCode:

                    // A decoded QR code yields a user ID, and the card is that user's Cartao, or
                    // null if no user has that ID; a failed decode is only logged, leaving cartao
                    // null.
                    Result<long?> res = QRCodeAccess.GetUtilizadorID(msg.Serial);
                    if (res.Ok)
                        cartao = Utilizador.GetByID(res.Value.Value)?.Cartao;
                    else Applications.MioApplicationBase.Log("ERRO QRCode: " + res.Message, System.Diagnostics.EventLogEntryType.Information);

                    break;
                default:
                    cartao = null;
                    break;
            }

            // The list holds only the reader's own canteen; if the network has none, it stays
            // empty and the consumer returns RefeitorioNull.
            RefeitorioList refs = new RefeitorioList(QuabeLor.Sige3.Business.Sige3AppBase.Database);

            if (rede.Refeitorio != null)
                refs.Add(rede.Refeitorio);

            return RefeicaoConsumirMXS(cartao, refs, tipo);
        }

        /// <summary>
        /// On the CAN path only the number and encoded serial modes are handled, with no zero
        /// trimming or QR code, and the canteen is found by the request's TcpAcessoPontoID.
        /// </summary>
        public static RefeicaoConsumoResult Request(CanAccessRequest can)
        {
            Cartao cartao;

            switch (can.Tlc)
            {
                case TipoLeituraCartoes.N_Cartao:
                    cartao = Cartao.GetByNumber(can.Serial);
                    break;
                case TipoLeituraCartoes.N_Codificado:
                    cartao = Cartao.GetBySerial(can.Serial);
                    break;
                default:
                    cartao = null;
                    break;
            }

            QuabeLor.Business.Config.RedeSIGE.Refeitorios.Refeitorio r = QuabeLor.Business.Config.RedeSIGE.Refeitorios.Refeitorio.Select(QuabeLor.Sige3.Business.Sige3AppBase.Database, can.TcpAcessoPontoID);
            RefeitorioList refs = new RefeitorioList(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            if (r != null)
                refs.Add(r);
            return RefeicaoConsumir(cartao, refs, can.TipoVerificacoes);
        }

        /// <summary>
        /// Checks run in a fixed order and the first failing one decides the result, each failure
        /// tagged with the first canteen's ID. Card validity is tested only when ValidadeActiva is
        /// set, and fails when MioCompare.Dates(DataValidade, now) is above 0.
        /// </summary>
        public static RefeicaoConsumoResult RefeicaoConsumirMXS(Cartao cartao, RefeitorioList refeitorios, QuabeLor.Types.Enums2.TipoVerificacoes tipoverificacoes)
        {
            DateTime dt = Sige3AppBase.Now;
            if (refeitorios == null || refeitorios.Count == 0)
                return RefeicaoConsumoResult.RefeitorioNull(null, 0);
            else if (cartao == null)
                return RefeicaoConsumoResult.CartaoNull(refeitorios[0].ID);
            else if (!cartao.IsActivo)
                return RefeicaoConsumoResult.CartaoBloqueado(null, refeitorios[0].ID, cartao.Estado.ToString(), cartao.CardNumber);
            else if (cartao.ValidadeActiva && MioCompare.Dates(cartao.DataValidade, Sige3AppBase.Now) > 0)
                return RefeicaoConsumoResult.CartaoSemValidade(cartao.GetUtilizador(), refeitorios[0].ID);
            else
            {
                Utilizador u = cartao.GetUtilizador();
                if (u == null)
                    return RefeicaoConsumoResult.UtilizadorNull(refeitorios[0].ID);
                else
                    if (u.IsSuspenso(UtilizadorSuspensaoTipos.RefeicaoOnline))
                        return RefeicaoConsumoResult.UtilizadorSuspenso(u, refeitorios[0].ID);
                    else if (u.Turno != null && !u.Turno.IsIn())
                        return RefeicaoConsumoResult.ForaDeTurno(u, refeitorios[0].ID);
                    else
                    {
                        // The PermiterLivre verification type becomes the boolean flag passed to
                        // ConsumirServer; a null result is reported as ConsumoError.
                        RefeicaoConsumoResult res = u.Refeicoes.ConsumirServer(dt, refeitorios, tipoverificacoes == Types.Enums2.TipoVerificacoes.PermiterLivre);

                        if (res == null)
                        {
                            return RefeicaoConsumoResult.ConsumoError(u, refeitorios[0].ID);
                        }
                        else
                        {
                            // The result carries the timestamp taken at entry, while the access
                            // record written next reads Sige3AppBase.Now again; success or failure
                            // only changes the flag written.
                            res.Data = dt;
                            if (res.IsOk())
                                AcessoRefeitorio.Write(res.utID, res.refeitorioID, true, Sige3AppBase.Now, res.ErrorMsg);
                            else AcessoRefeitorio.Write(res.utID, res.refeitorioID, false, Sige3AppBase.Now, res.ErrorMsg);
                            return res;
                        }
                    }
            }
        }

        /// <summary>
        /// Same checks and access logging as RefeicaoConsumirMXS; the only difference is that
        /// successful consumptions also get PratoPrincipal set.
        /// </summary>
        public static RefeicaoConsumoResult RefeicaoConsumir(Cartao cartao, RefeitorioList refeitorios, QuabeLor.Types.Enums2.TipoVerificacoes tipoverificacoes)
        {
            DateTime dt = Sige3AppBase.Now;

            if (refeitorios == null || refeitorios.Count == 0)
                return RefeicaoConsumoResult.RefeitorioNull(null, 0);
            else if (cartao == null)
                return RefeicaoConsumoResult.CartaoNull(refeitorios[0].ID);
            else if (!cartao.IsActivo)
                return RefeicaoConsumoResult.CartaoBloqueado(null, refeitorios[0].ID, cartao.Estado.ToString(), cartao.CardNumber);
            else if (cartao.ValidadeActiva && MioCompare.Dates(cartao.DataValidade, Sige3AppBase.Now) > 0)
                return RefeicaoConsumoResult.CartaoSemValidade(cartao.GetUtilizador(), refeitorios[0].ID);
            else
            {
                Utilizador u = cartao.GetUtilizador();
                if (u == null)
                    return RefeicaoConsumoResult.UtilizadorNull(refeitorios[0].ID);
                else if (u.IsSuspenso(UtilizadorSuspensaoTipos.RefeicaoOnline))
                    return RefeicaoConsumoResult.UtilizadorSuspenso(u, refeitorios[0].ID);
                else if (u.Turno != null && !u.Turno.IsIn())
                    return RefeicaoConsumoResult.ForaDeTurno(u, refeitorios[0].ID);
                else
                {
                    RefeicaoConsumoResult res = u.Refeicoes.ConsumirServer(dt, refeitorios, tipoverificacoes == Types.Enums2.TipoVerificacoes.PermiterLivre);

                    if (res == null)
                    {
                        return RefeicaoConsumoResult.ConsumoError(u, refeitorios[0].ID);
                    }
                    else
                    {
                        res.Data = dt;
                        if (res.IsOk())
                        {
                            AcessoRefeitorio.Write(res.utID, res.refeitorioID, true, Sige3AppBase.Now, res.ErrorMsg);

                            // With no main meal product configured, every successful meal counts
                            // as a main dish; otherwise it counts only when the configured product
                            // Equals the product loaded from res.produtoID. PratoPrincipal is left
                            // unset on failed results.
                            if ( MioApplication.SIGE.Params.RefeicaoPrincipal == null)
                                res.PratoPrincipal = true;
                            else if (MioApplication.SIGE.Params.RefeicaoPrincipal.Equals(Produto.GetByID(res.produtoID)))
                                res.PratoPrincipal = true;
                            else res.PratoPrincipal = false;
                        }
                        else AcessoRefeitorio.Write(res.utID, res.refeitorioID, false, Sige3AppBase.Now, res.ErrorMsg);
                        return res;
                    }
                }
            }
        }
    }
}

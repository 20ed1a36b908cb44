/*
 * Runs the card session on one networked copier. A card read on the device is resolved to a card,
 * a user and a PIN check, then to an access restriction check. The user's accounts are then
 * grouped into three account types (normal, subsidised, support items). The device is then sent
 * either a choice menu or the sale menu. Menu answers and sell requests arrive as later events and
 * rely on the session fields set by the card read: cartao, ut, conta, TiposContas and the selected
 * type. Only one session per copier can be held at a time. Each copy is charged through the user's
 * copier object, and the session ends on cancel or when credits run out.
 */
using System;
using QuabeLor.Hardware.Ethernets.Copiers;
using QuabeLor.Business.Cartoes;
using QuabeLor.Business.Utilizadores;
using User = QuabeLor.Business.Utilizadores.Utilizador;
using QuabeLor.Business.Utilizadores.Contas;
using QuabeLor.Business.Config;
using CopierUser = QuabeLor.Business.Hardware.Copiers.Copier;
using QuabeLor.Hardware.MXS;
using QuabeLor.Business.Logs;
using AcessosPosto = QuabeLor.Business.Config.AcessosPosto;

namespace QuabeLor.Servers.Copiers
{
    class Copier
    {
        private QuabeLor.Business.Hardware.Copiers.Copier copier;
        private mXSRabbitCopier mxs;
        private Cartao cartao;
        private QuabeLor.Business.Utilizadores.Utilizador ut;
        private UtilizadorConta conta;
        /// <summary>
        /// Count of usable accounts per type: index 0 Normal, 1 Subsidiada, 2 Artigos_de_apoio. It
        /// is rebuilt on every card read.
        /// </summary>
        private int[] TiposContas = new int[3];
        /// <summary>
        /// Index into TiposContas chosen for the current session. GetContaTipo() turns it back into
        /// a ContaTipos value.
        /// </summary>
        private int TipoContaSelectedIndex = -1;

        public Copier(QuabeLor.Business.Hardware.Copiers.Copier copier)
        {
            this.copier = copier;
        }

        public void Open()
        {
            Log("Copier " + copier.EnderecoIP + " Starting");
            // A new device connection is made on every Open, and all handlers are attached before
            // mxs.Open so no event fires without a handler.
            mxs = new mXSRabbitCopier(copier.EnderecoIP, copier.PortaTCP);
            mxs.OnCardReaded += new mXSRabbitCopier.EventCardReaded(mxs_OnCardReaded);
            mxs.OnMenuAnswer += new mXSRabbitCopier.EventMenuAnswer(mxs_OnMenuAnswer);
            mxs.OnSellRequest += new mXSRabbitCopier.EventSellRequest(mxs_OnSellRequest);
            mxs.OnError += new mXSRabbitCopier.EventOnError(mxs_OnError);
            mxs.OnDebug += new mXSRabbitCopier.EventOnDebug(mxs_OnDebug);
            mxs.Open();
            Log("Copier " + this.copier.EnderecoIP + " Started");
        }

        private void mxs_OnDebug(String msg)
        {
            System.Diagnostics.Debug.WriteLine("Copier(" + mxs.Host + "): " + msg);
        }


        public void Close()
        {
            if (mxs != null)
                mxs.Close();
            Log("Copier " + this.copier.EnderecoIP + " Stop");
        }

        /// <summary>
        /// Returns false only when copier restrictions are enabled, a restriction exists for this
        /// copier, the user belongs to that restriction's group, and ut.Acessos.IsIn() is false.
        /// Users outside the group always pass.
        /// </summary>
        private bool VerificaAcesso(QuabeLor.Business.Utilizadores.Utilizador ut)
        {
            if (!QuabeLor.Business.CalteviaApplication.SIGE.POS.Params.RestricaoConsumoCopiers)
                return true;

            var ra = AcessosPosto.RestricaoAcessoAplicacaoList.GetByCopier(copier.CopierID);

            if (ra == null)
                return true;

            Business.Utilizadores.Grupos.UtilizadorGrupo g = Business.Utilizadores.Grupos.UtilizadorGrupo.GetByID(QuabeLor.Sige3.Business.Sige3AppBase.Database, ra.refUtilizadorGrupo);

            foreach (Business.Utilizadores.Grupos.UtilizadorGrupo grupo in ut.Grupos)
                if (grupo.ID == g.ID)
                    return ut.Acessos.IsIn();

            return true;
        }


        #region Read Card
        private QuabeLor.Hardware.Ethernets.Copiers.CardReadedResult mxs_OnCardReaded(QuabeLor.Hardware.Ethernets.Copiers.CardReaded cr)
        {
            Log("FALTA");
            // The card can be matched by serial or by card number; an unknown card cancels the
            // device menu with a message.
            cartao = QuabeLor.Business.Cartoes.Cartao.GetBySerialOrNumber(cr.SerialOrNumber);
            if (cartao == null)
            {
                Log("ERROR: Cartão Inválido " + cr.SerialOrNumber);
                return new CardReadedResult(CardReadedResult.Errors.CancelMenu, "Cartao invalido");
            }

            ut = cartao.Utilizador;

            if (ut == null)
            {
                Log("ERROR: Cartão não atribuído (" + cartao.CardNumber.ToString() + ") " + cr.ToString());
                return new CardReadedResult(CardReadedResult.Errors.CancelMenu, "Cartão não atribuido");
            }

            // When the stored Pin equals the typed PIN as given, it is replaced by its salted
            // SHA-256 hash, with a salt created first if the user has none, and the row is saved.
            // The check below then compares hashes.
            if (cr.Existepin && ut.Pin == cr.Pin) //Nova forma de pin
            {
                if (string.IsNullOrEmpty(ut.Salt))
                    ut.Salt = QuabeLor.Utils.Validacao.GenerateSalt();

                ut.Pin = QuabeLor.Utils.Validacao.CalculateSha256(cr.Pin, ut.Salt);
                ut.UpdateRow();
            }

            // Runs only when the reader supplied a PIN; a read without a PIN skips the PIN check
            // entirely.
            if (cr.Existepin && ut.Pin != QuabeLor.Utils.Validacao.CalculateSha256(cr.Pin, ut.Salt))
            {
                Log("ERROR: Pin Errado (" + cartao.CardNumber.ToString() + ") " + cr.ToString());
                return new CardReadedResult(CardReadedResult.Errors.CancelMenu, "Pin incorrecto");
            }

            if (!VerificaAcesso(ut))
            {
                Log("ERROR: Acesso Restringido (" + cartao.CardNumber.ToString() + ") " + cr.ToString());
                return new CardReadedResult(CardReadedResult.Errors.CancelMenu, "Acesso Restrito");
            }

            return EscolherTipoConta();
        }

        /// <summary>
        /// Routes by the number of usable account types: more than one shows the type menu, exactly
        /// one goes straight to account choice, and none sends a cancel menu directly and returns
        /// null.
        /// </summary>
        private CardReadedResult EscolherTipoConta()
        {
            CalcularTiposContas();

            if (QuantidadeTiposContas() > 1)
                return MenuEscolherTipoConta();

            if (QuantidadeTiposContas() == 1)
            {
                return EscolherConta(GetTipoContaUnico());
            }

            mxs.SendMenu(new CardReadedResult(CardReadedResult.Errors.CancelMenu, "Nao tem conta"));
            return null;
        }

        private void EscolherTipoContaAnswer(QuabeLor.Hardware.Ethernets.Copiers.MenuAnswer menuAnswer)
        {
            int ret = 0;

            // Later checks overwrite earlier ones, so if several keys are present C wins over B
            // over A. With none present the first type, 0, is used.
            if (menuAnswer.Keys.IndexOf('A') > -1) ret = 0;
            if (menuAnswer.Keys.IndexOf('B') > -1) ret = 1;
            if (menuAnswer.Keys.IndexOf('C') > -1) ret = 2;
            
            mxs.SendMenu(EscolherConta(ret));
        }

        /// <summary>
        /// Returns the first type with a nonzero count; the fallback 0 is reached only when every
        /// count is zero.
        /// </summary>
        private int GetTipoContaUnico()
        {
            for (int i = 0; i < TiposContas.Length; i++)
                if (TiposContas[i] > 0)
                    return i;

            return 0;
        }

        private int QuantidadeTiposContas()
        {
            int ret = 0;
            for (int i = 0; i < TiposContas.Length; i++)
                if (TiposContas[i] > 0)
                    ret++;

            return ret;
        }

        private void CalcularTiposContas()
        {
            bool pla_null;

            for (int i = 0; i < TiposContas.Length; i++)
                TiposContas[i] = 0;

            // An account is counted only if the copier's default product and every listed product
            // have a plan profile for that account's type. For example, two Normal accounts with
            // all products priced count as TiposContas[0] = 2, but one product without a
            // PlanoProfile makes it 0.
            for (int i = 0; i < ut.ContaList.Count; i++)
                switch(ut.ContaList[i].Tipo)
                {
                    case ContaTipos.Normal:
                        pla_null = true;
                        if (copier.ProdutoDefault.PlanoProfile == null)
                            pla_null = false;

                        foreach (var p in copier.Produtos)
                            if (p.Produto.PlanoProfile == null)
                                pla_null = false;

                        if (pla_null)
                            TiposContas[0]++;
                    break;
                    case ContaTipos.Subsidiada:
                        pla_null = true;
                        if (copier.ProdutoDefault.Subsidio.PlanoProfile == null)
                            pla_null = false;

                        foreach (var p in copier.Produtos)
                            if (p.Produto.Subsidio.PlanoProfile == null)
                                pla_null = false;

                        if (pla_null)
                            TiposContas[1]++;
                    break;
                    case ContaTipos.Artigos_de_apoio:
                        pla_null = true;
                        if (copier.ProdutoDefault.GetArtigosApoio().GetPlanoProfile() == null)
                            pla_null = false;

                        foreach (var p in copier.Produtos)
                            if (p.Produto.GetArtigosApoio().GetPlanoProfile() == null)
                                pla_null = false;

                        if (pla_null)
                            TiposContas[2]++;
                    break;
                }
        }

        private CardReadedResult MenuEscolherTipoConta()
        {
            CardReadedResult res = new CardReadedResult(0, CardReadedResult.Menus.EscolherTipoConta);

            res.MenuLines[0] = "Seleccione conta";
            res.MenuLines[1] = "";
            res.MenuLines[2] = "";
            res.MenuLines[3] = "";

            int i = 1;
            if (TiposContas[0] > 0)
                res.MenuLines[i++] = "F1 Normal";
            if (TiposContas[1] > 0)
                res.MenuLines[i++] = "F2 Subsidiada";
            if (TiposContas[2] > 0)
                res.MenuLines[i++] = "F3 Artigos Apoio";

            res.KeyF1 = TiposContas[0] > 0;
            res.KeyF2 = TiposContas[1] > 0;
            res.KeyF3 = TiposContas[2] > 0;
            res.KeyCancel = true;
            res.MenuTime = 25;

            return res;
        }

        private CardReadedResult EscolherConta(int tipo)
        {
            // The selected type is stored before branching because GetContaUnica, GetContaByIndex
            // and MenuEscolherConta all read it through GetContaTipo().
            TipoContaSelectedIndex = tipo;

            if (TiposContas[tipo] > 1)
                return MenuEscolherConta();

            if (TiposContas[tipo] == 1)
            {
                // With exactly one account of the type, the session starts at once and the sale
                // menu is returned without an account menu.
                BeginSession(GetContaUnica());
                return MenuVenda();
            }

            mxs.SendMenu(new CardReadedResult(CardReadedResult.Errors.CancelMenu, "Nao tem conta"));
            return null;
        }

        private void EscolherContaAnswer(QuabeLor.Hardware.Ethernets.Copiers.MenuAnswer menuAnswer)
        {
            int ret = 0;

            if (menuAnswer.Keys.IndexOf('A') > -1) ret = 0;
            if (menuAnswer.Keys.IndexOf('B') > -1) ret = 1;
            if (menuAnswer.Keys.IndexOf('C') > -1) ret = 2;

            // Letters A, B and C select the 1st, 2nd or 3rd account of the chosen type. An index
            // past the accounts present gives a null account to BeginSession.
            BeginSession(GetContaByIndex(ret));

            mxs.SendMenu(MenuVenda());
        }

        /// <summary>
        /// Counts down index over accounts of the selected type only, in ContaList order. Example:
        /// the list is [Normal, Subsidiada, Normal] and the type is Normal. Index 1 skips the first
        /// Normal and returns the third entry.
        /// </summary>
        private UtilizadorConta GetContaByIndex(int index)
        {
            for (int i = 0; i < ut.ContaList.Count; i++)
                if (ut.ContaList[i].Tipo == GetContaTipo())
                {
                    if (index == 0)
                       return ut.ContaList[i];

                    index--;
                }

            return null;
        }

        private ContaTipos GetContaTipo()
        {
            return GetContaTipo(TipoContaSelectedIndex);
        }

        private ContaTipos GetContaTipo(int index)
        {
            switch (index)
            {
                case 0:
                    return ContaTipos.Normal;
                case 1:
                    return ContaTipos.Subsidiada;
                case 2:
                    return ContaTipos.Artigos_de_apoio;
                default:
                    // Any index other than 0 to 2, including the initial -1, maps to the cast
                    // value -1000 instead of one of the three types.
                    return (ContaTipos)(-1000);
            }
        }

        private UtilizadorConta GetContaUnica()
        {
            for (int i = 0; i < ut.ContaList.Count; i++)
                if (ut.ContaList[i].Tipo == GetContaTipo())
                    return ut.ContaList[i];

            return null;
        }

        private CardReadedResult MenuEscolherConta()
        {
            CardReadedResult res = new CardReadedResult(0, CardReadedResult.Menus.EscolherConta);

            res.MenuLines[0] = "Seleccione conta";
            res.MenuLines[1] = "";
            res.MenuLines[2] = "";
            res.MenuLines[3] = "";

            for (int i = 0, j = 0; j < ut.ContaList.Count && i < 3; j++)
                if (ut.ContaList[j].Tipo == GetContaTipo())
                {
                    i++;
                    res.MenuLines[i] = "F" + i.ToString() + " " + ut.ContaList[j].Plano.Codigo;
                    res.KeyF1 = i > 0;
                    res.KeyF2 = i > 1;
                    res.KeyF3 = i > 2;
                }

            res.MenuTime = 25;
            return res;
        }

        private void SendMenuVenda()
        {
            mxs.SendMenu(MenuVenda());
        }

        private CardReadedResult MenuVenda()
        {
            CardReadedResult res;
            // Zero or negative credits end the session here, so a sale can only continue with a
            // positive balance. GetCreditos is queried again for each use below.
            if (GetCreditos() <= 0)
            {
                res = new CardReadedResult(CardReadedResult.Errors.SALDOINSUFICIENTE, "Sem Saldo para efectuar esta operação!");
                res.MenuTime = 25;
                EndSession(true);
            }
            else
            {
                res = new CardReadedResult(GetCreditos(), CardReadedResult.Menus.MenuPrincipal);
                res.MenuLines[0] = ut.Nome;
                res.MenuLines[1] = conta.TipoAsStr;
                res.MenuLines[2] = "Créditos: " + GetCreditos().ToString();
                res.MenuLines[3] = "C - Cancelar";
                res.KeyCancel = true;
                res.MenuTime = 25;
            }

            return res;
        }

        private int GetCreditos()
        {
            return ut.Copier.GetCreditos();
        }
        #endregion
        //Session


        private void BeginSession(UtilizadorConta conta)
        {
            this.conta = conta;
            // The session is opened on the user's copier object with this copier, and copies are
            // charged through it until EndSession.
            ut.Copier.BeginSession(conta, copier);
            Log("Start sesion (" + cartao.CardNumber.ToString() + ")");
        }

        private void EndSession(bool TransStart)
        {
            // Guards against ending twice, since EndSession clears ut and a later cancel or
            // empty-balance path may call it again.
            if (ut == null)
                return;
            // The returned document may be null; its description is only used for the log line.
            var doc = ut.Copier.EndSession(TransStart);

            string n = "null";
            if (doc != null)
                n = doc.Descricao;

            Log("End Session (" + n + ")");

            cartao = null;
            ut = null;
            conta = null;
        }

        private void mxs_OnMenuAnswer(QuabeLor.Hardware.Ethernets.Copiers.MenuAnswer menuAnswer)
        {
            // Only the two account choice menus are handled; answers to any other menu id are
            // ignored.
            switch (menuAnswer.MenuId)
            {
                case CardReadedResult.Menus.EscolherTipoConta:
                    EscolherTipoContaAnswer(menuAnswer);
                    break;
                case CardReadedResult.Menus.EscolherConta:
                    EscolherContaAnswer(menuAnswer);
                    break;
            }
        }

        #region SellRequest
        private SellConfirm mxs_OnSellRequest(QuabeLor.Hardware.Ethernets.Copiers.SellRequest sellRequest)
        {
            // A cancel closes the user's copier session; the session fields are cleared both
            // inside EndSession and here.
            if (sellRequest.Cancel)
            {
                EndSession(true);
                cartao = null;
                ut = null;
                conta = null;
                return null;
            }
            else
            {
                // Each sell request charges one copy by paper size and colour. The sale menu is
                // then re-sent, and that ends the session if the balance has reached zero.
                ut.Copier.AddCopy(sellRequest.PaperSize, sellRequest.Color);


                int credts = GetCreditos();
                SendMenuVenda();
                return null;
            }
        }
        #endregion

        private void mxs_OnError(QuabeLor.Hardware.MXS.MXSError error)
        {
            System.Diagnostics.Debug.WriteLine("Copier error: " + error.ToString());
        }

        private void Error()
        {

        }

        private void Log(string msg)
        {
            System.Diagnostics.Debug.WriteLine(msg);
           // Every message goes to debug output; it is also stored in the vending log only when
           // LogToDBVending is set.
           if (QuabeLor.Business.CalteviaApplication.Params.LogToDBVending)
               LogVending.Add(null, msg);
        }
    }
}

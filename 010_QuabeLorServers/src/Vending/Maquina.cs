/*
 * Connects one vending machine's TCP link to the card, user and document database. The link raises
 * events in sequence. A card read validates the card, PIN, account and access rule, stores the
 * user in ut and returns the spendable amount. A product selection is approved or refused against
 * that user's balance, and a completed purchase becomes an integrated sales document for ut.
 * Errors close the link and, if the last open succeeded, schedule a reopen five seconds later
 * through timerReset.
 */
using QuabeLor.Business.Cartoes;
using QuabeLor.Business.Config.RedeSIGE.Vendings;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Logs;
using static QuabeLor.Business.MioApplication;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Hardware.Vending;
using QuabeLor.Sige3.Business;
using System;
using System.Diagnostics;
using System.Timers;


namespace QuabeLor.Servers.Vending
{
    public class Maquina
    {
        private Timer timerReset;
        /// <summary>
        /// Holds the last tcp.Open result and is cleared by Close; an error triggers a reconnect
        /// only while it is true.
        /// </summary>
        private bool Opened = false;
        private mXSRabbitVending tcp;
        private QuabeLor.Business.Config.RedeSIGE.Vendings.Vending maq;
        /// <summary>
        /// User from the last accepted card read; each new read clears it, and the following
        /// selection and purchase events use it.
        /// </summary>
        private Utilizador ut;

        public Maquina(QuabeLor.Business.Config.RedeSIGE.Vendings.Vending maq)
        {
            this.maq = maq;
            TCPInit();
        }

        private void TCPInit()
        {
            // The connection object is created once here and reused by every Open and reconnect.
            tcp = new mXSRabbitVending(maq.IP, 1500);
            tcp.OnCardReaded += new mXSRabbitVending.EventCardReaded(tcp_OnCardReaded);
            tcp.OnBuy += new mXSRabbitVending.EventBuy(tcp_OnBuy);
            tcp.OnDebug += new mXSRabbitVending.EventDebug(tcp_OnDebug);
            tcp.OnError += new mXSRabbitVending.EventError(tcp_OnError);
            tcp.OnProductSelect += new mXSRabbitVending.EventProductSelected(tcp_OnProductSelect);
        }

        private void tcp_OnProductSelect(string Produto, string preco)
        {
            // A selection with no accepted card read before it is refused with SendP0.
            if (ut == null || ut.Conta == null)
            {
                tcp.SendP0();
                Log("ut or conta is null");
                return;
            }
            // Saldo is negated to get the spendable amount, as in tcp_OnCardReaded, and prices
            // arrive in cents: Saldo -2.00 and price "150" compare 2.00 >= 1.50, so SendP1
            // approves.
            if (-ut.Conta.Saldo >= ConvPreco(preco).TotalComIVa)
                tcp.SendP1();
            else
                tcp.SendP0();
            Log("Produt Select: " + Produto + " - Preço: " + preco + "Saldo:" + ut.Conta.Saldo.ToString());
        }

        void tcp_OnError(mXSRabbitVending.Errors erro, string msg)
        {
            if (SIGE.POS.Params.LogVendingMaquina)
                LogVending.Add(maq, "ERRO: TCPVending: " + erro.ToString() + " " + msg);

            // The link is always closed on error; whether it reopens depends on Opened.
            DoClose();
            if (Opened)
                Reopen();
        }

        public void Close()
        {
            // Opened is cleared first, so a later error does not schedule a reopen.
            Opened = false;
            DoClose();
        }

        private void Reopen()
        {
            InitTimerReset();
            // The timer fires once after five seconds, and its handler disables it before calling
            // Open.
            timerReset.Enabled = true;
        }

        private void InitTimerReset()
        {
            // Created only once, so repeated errors do not attach extra Elapsed handlers.
            if (timerReset != null) return;
            timerReset = new Timer(5000.0);
            timerReset.Elapsed += timerReset_Elapsed;
        }

        void timerReset_Elapsed(object sender, ElapsedEventArgs e)
        {
            timerReset.Enabled = false;
            Open();
        }

        private void tcp_OnDebug(string msg)
        {
            Log("DEBUG: " + msg);
            Debug.WriteLine("Vending " + maq.Nome + "(" + maq.IP + "): " + msg);
        }

        public void Open()
        {
            Log(maq.IP + ": Starting");
            // If tcp.Open fails, Opened stays false and later errors start no reconnects.
            Opened = tcp.Open();
            Log(maq.IP + ": Started");
        }

        public void DoClose()
        {
            // Cancels any pending reconnect before closing the link.
            if (timerReset != null)
                timerReset.Enabled = false;
            tcp.Close();
        }

        /// <summary>
        /// Allows use when restrictions are off or this machine has no restriction. Only members of
        /// the restricted group are checked, with ut.Acessos.IsIn deciding for them; everyone else
        /// is allowed.
        /// </summary>
        private bool VerificaAcesso(Utilizador ut)
        {
            if (!SIGE.POS.Params.RestricaoConsumoVending) return true;

            var aces = QuabeLor.Business.Config.AcessosPosto.RestricaoAcessoAplicacaoList.GetByVending(maq.ID);
            if (aces == null) return true;
            var grp = QuabeLor.Business.Utilizadores.Grupos.UtilizadorGrupo.GetByID(Sige3AppBase.Database, aces.refUtilizadorGrupo);

            foreach (var g in ut.Grupos)
            {
                if (g.ID == grp.ID)
                    return ut.Acessos.IsIn();
            }
            return true;
        }

        decimal tcp_OnCardReaded(string serial, string pin)
        {
            // The PIN is written out only when it is the literal "----"; any other value is
            // masked.
            Log(maq.IP + ": Cartão: " + serial + "  Pin: " + (pin == "----" ? pin : "****"));
            // Cleared first, so any rejection below leaves no user for the later selection and
            // purchase events.
            ut = null;
            if (maq.Serie == null)
            {
                Log(maq.IP + ": Falta configurar a série.");
                // Every rejection returns 0 as the amount sent back to the machine.
                return 0;
            }

            Cartao cart = Cartao.GetBySerialOrNumber(serial);
            if (cart == null)
            {
                Log(maq.IP + ": Cartão desconhecido.");
                return 0;
            }

            if (cart.Utilizador == null)
            {
                Log(maq.IP + ": Cartão não atribuído.");
                return 0;
            }

            // The value "----" skips the PIN check.
            if (pin != "----")
            {
                if (cart.Utilizador.Pin != pin)
                {
                    Log(maq.IP + ": Pin errado.");
                    return 0;
                }
            }

            if (cart.Utilizador.Conta == null)
            {
                Log(maq.IP + ": Utilizador sem conta corrente.");
                return 0;
            }

            if (!VerificaAcesso(cart.Utilizador))
            {
                Log(maq.IP + ": Acesso Restringido.");
                return 0;
            }

            ut = cart.Utilizador;

            decimal ret = -cart.Utilizador.Conta.Saldo;
            // With a daily limit, the result is the smaller of the remaining daily allowance and
            // the balance: limit 10, consumed today 4 and Saldo -20 give min(6, 20) = 6. This path
            // skips the balance log line.
            if (maq.VerificaLimiteDiario && cart.Utilizador.LimiteDiario > 0)
                return Math.Min(cart.Utilizador.LimiteDiario - cart.Utilizador.Conta.GetConsumoDoDia(), ret);

            Log(maq.IP + ": Saldo: " + ret.ToString());
            return ret;
        }

        private void tcp_OnBuy(string produto, string precoStr, string result)
        {
            try
            {
                Log(maq.IP + ": Venda: Produto: " + produto + " Preço: " + precoStr + " Resultado: " + result);
                // Only result "1" produces a document; any other result is just logged.
                if (result != "1")
                    return;

                var doc = new Documento(Sige3AppBase.Database);
                // The document is filled for ut and its account from the last card read, using the
                // machine's series.
                doc.FillUtilizador(maq.Serie, Sige3AppBase.Now, ut, ut.Conta, maq);

                var vp = ConvProduto(produto);
                doc.Linhas.AddNormal(vp.Produto, GetNomeProduto(vp), 1, ConvPreco(precoStr));
                doc.InsertAndIntegrate();
            }
            catch (Exception e)
            {
                // Any failure while building the document is logged and swallowed, so the event
                // handler returns normally.
                Log(maq.IP + ": ERRO: " + e.Message + " - " + e.StackTrace);
                return;
            }
        }

        private string GetNomeProduto(VendingProduto vp)
        {
            // Name preference is the configured name, then the linked product's description, then
            // "Produto " plus the code.
            if (vp.Nome.Length > 0) return vp.Nome;
            if (vp.Produto != null) return vp.Produto.Descricao;
            return "Produto " + vp.Codigo;
        }

        private VendingProduto ConvProduto(string cod)
        {
            while (cod.Length > 0 && cod[cod.Length - 1] == ' ') cod = cod.Substring(0, cod.Length - 1);
            while (cod.Length > 0 && cod[0] == ' ') cod = cod.Substring(1);

            // The code is trimmed of spaces before matching; an unknown code gets a new
            // VendingProduto based on the machine's default product, returned without being
            // inserted.
            int i = maq.Produtos.IndexOfCodigo(cod);
            if (i != -1) return maq.Produtos[i];

            var np = new VendingProduto(Sige3AppBase.Database);
            np.Produto = maq.Produto;
            np.Codigo = cod;
            if (!np.Produto.NomeLivre)
                np.Nome = "Produto " + np.Codigo;
            else
                np.Nome = "Produto " + cod;
            return np;
        }

        private PrecoProduto ConvPreco(string preco)
        {
            // Prices arrive as integer cents, so "150" becomes 1.50, passed to PrecoProduto with 0
            // as its second argument.
            int v = MioConv.ToInt(preco);
            decimal d = (decimal)v;
            d = d / 100;
            return new PrecoProduto(d, 0);
        }

        private void Log(string msg)
        {
            // Messages always go to debug output, and go to the machine's vending log only when
            // the POS setting is on.
            Debug.WriteLine(msg);
            if (SIGE.POS.Params.LogVendingMaquina)
                LogVending.Add(maq, msg);
        }
    }
}

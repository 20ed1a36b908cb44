/*
 * Works out prices and sale checks for one ItblProduto row. Feature data (Subsidio, VisitasEstudo,
 * Livros, Composto, ArtigosApoio, Restricoes) is read only when the row implements the matching
 * With interface, and a null result means the feature is absent. GetPrecoProduto builds a price in
 * stages: the user's price list or a category price, then an override chosen by account type, then
 * a discounted base price as a last resort. The CanSell family runs product state, account type,
 * stock and restriction checks in that order and recurses into the components of composite rows.
 * Stock checks come in live, cached, minimum-stock and ticket variants, and each adds the quantity
 * already held in the ISellSession. The remaining methods price GetPrecoRefeicao results by tier
 * with or without a Multa, check and record Bus tickets and passes, and price a list of accesses
 * by their total minutes.
 */
using System;

using QuabeLor.Applications;
using QuabeLor.Business.Interfaces;
using QuabeLor.Business.Escaloes;
using QuabeLor.Business.Autocarros;
using QuabeLor.Business.Subsidios;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Compostos;
using QuabeLor.Business.ArtigosApoio;
using QuabeLor.Business.Pos;
using QuabeLor.Business.Documentos.Integracoes;
using QuabeLor.Business.VendasPendentes.Data;
using QuabeLor.Business.Produtos.Resticoes;
using QuabeLor.Business.Produtos.Livros;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Contas;

namespace QuabeLor.Business.Produtos
{
    public class ProdutoBusinessBase : ProdutoBaseBusinessBase
    {
        /// <summary>
        /// Same object that is handed to the base constructor, held here typed as ItblProduto for
        /// the product-specific members used below.
        /// </summary>
        protected ItblProduto row;

        public ProdutoBusinessBase(ItblProduto row)
            : base(row)
        {
            this.row = row;
        }

        public BusQuantidadeTipos ViagensTipo
        {
            // Stored as an int on the row; the casts map it to and from BusQuantidadeTipos, and an
            // int with no named member passes through unchanged, which GetPrecoBus sends to its
            // default branch.
            get { return (BusQuantidadeTipos)this.row.ViagensTipo; }
            set { this.row.ViagensTipo = (int)value; }
        }

        /// <summary>
        /// This accessor and the ones after it return null unless the row implements the matching
        /// With interface, so callers test for null, and usually for Active, before using the
        /// result.
        /// </summary>
        private IProduto_VisitasEstudo VisitasEstudo
        {
            get { return (this.row is IProduto_WithVisitasEstudo) ? ((IProduto_WithVisitasEstudo)this.row).GetVisitasEstudo() : null; }
        }

        private IProduto_Subsidio Subsidio
        {
            get { return (this.row is IProduto_WithSubsidio) ? ((IProduto_WithSubsidio)this.row).GetSubsidio() : null; }
        }

        private IProduto_Livros Livros
        {
            get { return (this.row is IProduto_WithLivros) ? ((IProduto_WithLivros)this.row).GetLivros() : null; }
        }

        private IProduto_CompostoBase Composto
        {
            get { return (this.row is IProduto_WithComposto) ? ((IProduto_WithComposto)this.row).GetComposto() : null; }
        }

        /// <summary>
        /// HasArtigosApoio and HasRestricoes expose the same interface test publicly; the private
        /// accessors below reuse them.
        /// </summary>
        public bool HasArtigosApoio()
        {
            return this.row is IProduto_WithArtigosApoio;
        }

        private IProduto_ArtigosApoioBase ArtigosApoio
        {
            get { return HasArtigosApoio() ? ((IProduto_WithArtigosApoio)this.row).GetArtigosApoio() : null; }
        }

        public bool HasRestricoes()
        {
            return this.row is IProduto_WithRestricoes;
        }

        private IProduto_RestricoesBase Restricoes
        {
            get { return HasRestricoes() ? ((IProduto_WithRestricoes)this.row).GetRestricoes() : null; }
        }

        /// <summary>
        /// Returns null when there is no user or the user carries no IUtilizador_WithEscalao2 data,
        /// and GetPrecoEscalao treats that as no tier price.
        /// </summary>
        public static ItblEscalaoProduto GetEscalaoProduto(ItblUtilizador ut)
        {
            if (ut == null) return null;
            if (!(ut is IUtilizador_WithEscalao2)) return null;
            return ((IUtilizador_WithEscalao2)ut).GetEscaloes().GetEscalaoProduto();
        }

        /// <summary>
        /// Falls back to the base price when there is no tier or the tier has no entry for this
        /// row; otherwise the tier's stored Preco is returned as it is.
        /// </summary>
        protected internal decimal GetPrecoByEscalao(ItblEscaloes esc)
        {
            if (esc == null) return GetPreco();

            ItblProdutoEscalao ie = esc.GetByProduto(this.row);
            if (ie == null) return GetPreco();

            return ie.Preco;
        }

        /// <summary>
        /// Same lookup as GetPrecoByEscalao but with GetPrecoComIva as the fallback; when the tier
        /// has an entry, ie.Preco is returned here too, so a tier price gives the same value with
        /// and without VAT.
        /// </summary>
        protected internal decimal GetPrecoByEscalaoComIva(ItblEscaloes esc)
        {
            if (esc == null) return GetPrecoComIva();

            ItblProdutoEscalao ie = esc.GetByProduto(this.row);
            if (ie == null) return GetPrecoComIva();

            return ie.Preco;
        }

        /// <summary>
        /// The third PrecoRefeicao value is MultaPreco minus Preco, e.g. Preco 2.50 and MultaPreco
        /// 3.00 give (2.50, true, 0.50); with no tier, no entry or MultaActiva off, that value is 0
        /// and the flag is false.
        /// </summary>
        protected internal PrecoRefeicao GetPrecoComMultaByEscalao(ItblEscaloes esc)
        {
            if (esc == null) return new PrecoRefeicao(GetPrecoComIva(), false, 0.0m);

            ItblProdutoEscalao ie = esc.GetByProduto(this.row);
            if (ie == null) return new PrecoRefeicao(GetPrecoComIva(), false, 0.0m);

            if (!ie.MultaActiva) return new PrecoRefeicao(ie.Preco, false, 0.0m);

            return new PrecoRefeicao(ie.Preco, true, ie.MultaPreco - ie.Preco);
        }

        /// <summary>
        /// The second and fourth slots stay 0; the first and third hold the tier price, or the base
        /// and VAT prices when the tier has no entry.
        /// </summary>
        public PrecoProduto GetPrecoProduto(ItblEscalaoProduto esc)
        {
            return new PrecoProduto(GetPrecoByEscalao(esc), 0.0m,
                GetPrecoByEscalaoComIva(esc), 0.0m);
        }

        /// <summary>
        /// Returns null, not a zero price, unless the user's product tier holds an entry for this
        /// row, so GetPrecoCategoria and GetPrecoProduto can fall back to other sources.
        /// </summary>
        public PrecoProduto GetPrecoEscalao(ItblUtilizador ut)
        {
            PrecoProduto pp = null;
            ItblEscalaoProduto ie = GetEscalaoProduto(ut);
            if (ie != null)
            {
                ItblProdutoEscalao ipe = ie.GetByProduto(this.row);
                if (ipe != null)
                    pp = GetPrecoProduto(ie);
            }
            return pp;
        }

        protected double GetDescontoByUtilizador(ItblUtilizador u)
        {
            return this.row.GetDescontoByUtilizador(u);
        }


        /// <summary>
        /// Resolution order: a null row gives all zeros; a missing user is taken from the account;
        /// the user's own price list wins, else the category price for classeID; the account type
        /// may then replace the result; and if every step gave null, the base prices scaled by the
        /// user's discount are used.
        /// </summary>
        public PrecoProduto GetPrecoProduto(ItblUtilizadorConta conta, ItblUtilizador ut, long classeID)
        {
            PrecoProduto pp = new PrecoProduto(0, 0, 0, 0);
            if (row == null) return pp;

            if (ut == null && conta != null)
            {
                ut = conta.GetBusiness().GetUtilizador();
            }

            // With no user, GetPrecoEscalao(null) is always null, so the category price gets no
            // tier price to work from.
            if (ut == null)
                pp = row.GetPrecoCategoria(classeID, GetPrecoEscalao(ut));

            if (ut != null)
                pp = ut.GetBusiness().GetProdutosPreco().GetPrecoProduto(this.row);

            // Reached when the user's price list has no price for this row, or when the category
            // lookup above returned null.
            if (pp == null)
                pp = row.GetPrecoCategoria(classeID, GetPrecoEscalao(ut));

            // Account-type prices run after the general price so they can override it; each helper
            // returns pp untouched when the product lacks that feature or has it inactive.
            if (conta != null)
            {
                switch (conta.Tipo)
                {
                    case ContaTipos.Subsidiada:
                        pp = GetPrecoSubsidiada(ut, pp);
                        break;
                    case ContaTipos.VisitasEstudo:
                        pp = GetPrecoVisitaEstudo(ut, pp);
                        break;
                    case ContaTipos.Livros:
                        pp = GetPrecoLivros(ut, pp);
                        break;
                    case ContaTipos.Artigos_de_apoio:
                        pp = GetPrecoArtigoApoio(ut, pp);
                        break;
                    // AutoConsumo and Suplementos ignore pp entirely and price from cost figures.
                    case ContaTipos.AutoConsumo:
                        pp = GetPrecoAutoConsumo();
                        break;
                    case ContaTipos.Suplementos:
                        pp = GetPrecoSuplemento(ut);
                        break;
                    default:
                        break;
                }
            }

            // Last resort when every earlier step returned null: base price and VAT price with the
            // second and fourth slots at 0, scaled by the user's discount.
            if (pp == null)
                pp = new PrecoProduto(GetPreco(), 0, GetPrecoComIva(), 0, GetDescontoByUtilizador(ut)).MultiplicadoPorDesconto();

            return pp;
        }

        private PrecoProduto GetPrecoAutoConsumo()
        {
            // Custo fills both the price slot and the VAT price slot.
            return new PrecoProduto(this.row.Custo, 0, this.row.Custo, 0);
        }

        private PrecoProduto GetPrecoSuplemento(ItblUtilizador user)
        {
            // GetCustoSuplemento is evaluated twice, once for each slot, with the same user.
            return new PrecoProduto(this.row.GetCustoSuplemento(user), 0, this.row.GetCustoSuplemento(user), 0);
        }

        private PrecoProduto GetPrecoArtigoApoio(ItblUtilizador ut, PrecoProduto pp)
        {
            // Falls back to pp when the row has no ArtigosApoio data or that data is inactive;
            // otherwise ArtigosApoio.GetPreco decides, given the general price.
            if (this.ArtigosApoio == null || !this.ArtigosApoio.Active) return pp;

            return this.ArtigosApoio.GetPreco(ut, pp);
        }

        private PrecoProduto GetPrecoLivros(ItblUtilizador ut, PrecoProduto pp)
        {
            // When Livros is active, the ut and pp arguments are ignored and Livros.Preco goes in
            // the second and fourth slots, with 0 in the first and third.
            if (this.Livros == null || !this.Livros.Active) return pp;

            return GetPrecoLiv(this.Livros.Preco);
        }

        private PrecoProduto GetPrecoSubsidiada(ItblUtilizador ut, PrecoProduto pp)
        {
            // Needs a user, Subsidio data and Subsidio.Active; if any of them is missing, the
            // general price is kept.
            if (!(ut != null && this.Subsidio != null && this.Subsidio.Active)) return pp;

            // Recomputes the category price for the user's class with pp passed along, and
            // GetPrecoSub uses the result as the price to subtract from.
            PrecoProduto ppNorc = this.row.GetPrecoCategoria(ut.refUtilizadorClasse, pp);

            return GetPrecoSub(this.Subsidio.NaTotalidade, this.Subsidio.Preco, ppNorc);
        }

        private PrecoProduto GetPrecoVisitaEstudo(ItblUtilizador ut, PrecoProduto pp)
        {
            // Same gate as GetPrecoSubsidiada, with VisitasEstudo in place of Subsidio.
            if (!(ut != null && this.VisitasEstudo != null && this.VisitasEstudo.Active)) return pp;

            PrecoProduto ppNorc = this.row.GetPrecoCategoria(ut.refUtilizadorClasse, pp);
            // The whole category price, or the base price when there is none, goes in the second
            // and fourth slots, with 0 in the first and third.
            if (ppNorc != null)
                return new PrecoProduto(0, ppNorc.Valor, 0, ppNorc.Valor);

            return new PrecoProduto(0, this.GetPreco(), 0, this.GetPreco());
        }

        private PrecoProduto GetPrecoSub(ProdutoSubsidioTipos naTotalidade, decimal preco, PrecoProduto pp)
        {
            // Total puts the whole Subsidio.Preco in the second and fourth slots; PrecoCusto does
            // the same with GetPrecoCusto; any other value subtracts Subsidio.Preco from the price
            // below.
            switch (naTotalidade)
            {
                case ProdutoSubsidioTipos.Total:
                    return new PrecoProduto(0, preco, 0, preco);
                case ProdutoSubsidioTipos.PrecoCusto:
                    return new PrecoProduto(0, this.GetPrecoCusto(), 0, this.GetPrecoCusto());
                default:
                    break;
            }

            decimal p, pi;
            // E.g. pp.Valor 3.00 and preco 1.20 give p = 1.80; a preco above the price clamps p to
            // 0 instead of going negative. When pp is null, the base price is used.
            if (pp == null)
                p = GetPreco() - preco;
            else
                p = pp.Valor - preco;
            if (p < 0) p = 0;

            // Same subtraction on the VAT price, e.g. 3.69 - 1.20 = 2.49, so the result is (1.80,
            // 1.20, 2.49, 1.20).
            if (pp == null)
                pi = GetPrecoComIva() - preco;
            else
                pi = pp.ValorComIva - preco;
            if (pi < 0) pi = 0;


            return new PrecoProduto(p, preco, pi, preco);
        }

        private PrecoProduto GetPrecoLiv(decimal preco)
        {
            return new PrecoProduto(0, preco, 0, preco);
        }

        /// <summary>
        /// Sem_Limite returns null; Absoluta multiplies the quantity by PrecoBase; Por_Dia also
        /// multiplies by Viagens, e.g. 2 x 1.50 x 4 = 12.00; any other value is priced as Absoluta.
        /// </summary>
        public PrecoBus GetPrecoBus(double quantidade)
        {
            switch (this.ViagensTipo)
            {
                case BusQuantidadeTipos.Sem_Limite:
                    return null;
                case BusQuantidadeTipos.Absoluta:
                    return new PrecoBus((decimal)quantidade * this.row.PrecoBase);
                case BusQuantidadeTipos.Por_Dia:
                    return new PrecoBus((decimal)quantidade * this.row.PrecoBase * (decimal)this.row.Viagens);
                default:
                    return new PrecoBus((decimal)quantidade * this.row.PrecoBase);
            }
        }

        /// <summary>
        /// ut must not be null here, because its normal account is looked up on it; the overload
        /// below accepts a null user.
        /// </summary>
        public ProdutoVendaResult CanSell(ItblUtilizador ut, double quant)
        {
            return CanSell(ut, ut.GetBusiness().GetContaNormal(), quant);
        }

        public ProdutoVendaResult CanSell(ItblUtilizador ut, ItblUtilizadorConta conta, double quant)
        {
            return CanSell(ut, conta, quant, null);
        }

        public ProdutoVendaResult CanSell(ItblUtilizador ut, ItblUtilizadorConta conta, double quant, ISellSession sell)
        {
            // A null user drops the account and the tier and turns off the account-type check;
            // stock is always tested, and live stock is read.
            if (ut == null)
                return CanSell(null, null, null, quant, true, false, sell, false);
            else return CanSell(ut, conta, ut.GetBusiness().GetEscalaoProduto(), quant, true, true, sell, false);
        }

        public ProdutoVendaResult CanSellCached(ItblUtilizador ut, ItblUtilizadorConta conta, double quant, ISellSession sell)
        {
            // Same as the overload above, but reads the cached stock figures.
            if (ut == null)
                return CanSell(null, null, null, quant, true, false, sell, true);
            else return CanSell(ut, conta, ut.GetBusiness().GetEscalaoProduto(), quant, true, true, sell, true);
        }

        public ProdutoVendaResult CanSell(ItblUtilizador ut, ItblUtilizadorConta conta, ItblEscaloes escalao, double quant, bool testStock, bool testContaTipo)
        {
            // Uses live stock and no sale session.
            return CanSell(ut, conta, escalao, quant, testStock, testContaTipo, null, false);
        }

        /// <summary>
        /// Runs in this order and returns the first failure: each component of a composite (checked
        /// with componente true), the row's own PodeVender and agenda, the account type, stock and
        /// restrictions.
        /// </summary>
        public ProdutoVendaResult CanSell(ItblUtilizador ut, ItblUtilizadorConta conta, ItblEscaloes escalao, double quant, bool testStock, bool testContaTipo, ISellSession sell, bool Cached, bool componente = false)
        {
            if (this.row.IsComposto)
            {
                // Components are checked with the same account, tier and quantity, and the first
                // component that fails ends the check with its own result.
                foreach(ItblProdutoComposto pc in this.row.GetComponentesList())
                {
                    ProdutoVendaResult pr = pc.ProdutoComponente.GetBusiness().CanSell(ut, conta, escalao, quant, testStock, testContaTipo, sell, Cached, true);
                    if (!pr.IsOk())
                        return pr;
                }
            }

            if (this.row == null) return ProdutoVendaResult.ProdutoNull();
            if (!this.row.PodeVender) return ProdutoVendaResult.Bloqueado();
            if (!this.row.AgendaPermited()) return ProdutoVendaResult.Bloqueado();

            ProdutoVendaResult res;
            // Only the top-level product is checked against the account type; components are not.
            if (conta != null & testContaTipo && !componente)
            {
                res = CanSellContaTipo(conta, quant, sell);
                if (!res.IsOk()) return res;
            }

            bool canSellStock = true;

            // Components skip their own stock test because the parent's stock check already walks
            // its components with the scaled quantities.
            if (!componente)
                canSellStock = Cached ? CanSellStockCached(quant, sell) : CanSellStock(quant, sell);

            // When testStock is false, a stock shortage is ignored, but the stock check above
            // still runs.
            if (testStock && !canSellStock) return ProdutoVendaResult.Esgotado();

            // Any restriction failure becomes Bloqueado; the user class comes from the sale
            // session when there is one.
            if (!CanSellRestricoes(ut, escalao, sell == null ? null : sell.GetUtilizadorClasse()).IsOk()) return ProdutoVendaResult.Bloqueado();

            return ProdutoVendaResult.Ok();
        }

        public ProdutoVendaResult CanSellBilhete(double quant, ISellSession sell, ItblProdutoBilhetica bilhete, long iaid, ItblAcessoLocal local, bool naoverificadatavenda = false)
        {
            // Always tests stock against the cached ticket figures.
            return CanSellBilheteCached(quant, true, sell, true, bilhete, iaid, local, naoverificadatavenda);
        }

        public ProdutoVendaResult CanSellBilheteCached(double quant, bool testStock, ISellSession sell, bool Cached, ItblProdutoBilhetica bilhete, long iaid, ItblAcessoLocal local, bool naoverificadatavenda = false)
        {
            if (this.row == null) return ProdutoVendaResult.ProdutoNull();
            if (!this.row.PodeVender) return ProdutoVendaResult.Bloqueado();
            if (!PodeVenderValidade(bilhete, naoverificadatavenda)) return ProdutoVendaResult.Bloqueado();

            // local must not be null; stock is checked only when that access point controls
            // capacity, and the non-cached path falls back to the plain product stock check, which
            // ignores the ticket and the access point.
            if (local.ControlaLotacao)
            {
                bool canSellStock = Cached ? CanSellStockCachedBilhete(quant, sell, bilhete, iaid, local.ID) : CanSellStock(quant, sell);
                if (testStock && !canSellStock) return ProdutoVendaResult.Esgotado();
            }

            return ProdutoVendaResult.Ok();
        }

        public bool PodeVenderValidade(ItblProdutoBilhetica bilhete, bool naoverificadatavenda)
        {
            // naoverificadatavenda skips only the sale-start check; the sale-end check still
            // applies whenever UsaValidadeVendaFim is set.
            if (!naoverificadatavenda && bilhete.UsaValidadeVendaInicio)
            {
                if (MioCompare.Dates(Applications.MioApplicationBase.Now, bilhete.ValidadeVendaInicio) > 0)
                    return false;
            }

            if (bilhete.UsaValidadeVendaFim)
            {
                if (MioCompare.Dates(Applications.MioApplicationBase.Now, bilhete.ValidadeVendaFim) < 0)
                    return false;
            }

            return true;
        }

        public ProdutoRestricoesVendaResult CanSellRestricoes(ItblUtilizador ut, ItblEscaloes escalao, ItblUtilizadorClasse utilizadorClasse = null)
        {
            // A product without restrictions always passes this check.
            if (!HasRestricoes()) return ProdutoRestricoesVendaResult.Ok();

            return Restricoes.CanSell(ut, escalao, utilizadorClasse);
        }

        private ProdutoVendaResult CanSellContaTipo(ItblUtilizadorConta conta, double quant, ISellSession sell)
        {
            // Normal, SMS and any unlisted type are allowed; Subsidiada, VisitasEstudo and Livros
            // need the matching feature data to be active; Artigos_de_apoio defers to
            // CanSellArtigosApoio for the account's user.
            if (conta == null) return ProdutoVendaResult.Ok();

            switch (conta.Tipo)
            {
                case ContaTipos.Normal:
                    return ProdutoVendaResult.Ok();
                case ContaTipos.Subsidiada:
                    if (this.Subsidio == null || !this.Subsidio.Active) return ProdutoVendaResult.Indisponivel();
                    return ProdutoVendaResult.Ok();
                case ContaTipos.VisitasEstudo:
                    if (this.VisitasEstudo == null || !this.VisitasEstudo.Active) return ProdutoVendaResult.Indisponivel();
                    return ProdutoVendaResult.Ok();
                case ContaTipos.Artigos_de_apoio:
                    if (!CanSellArtigosApoio(conta.GetBusiness().GetUtilizador(), quant, sell).IsOk()) return ProdutoVendaResult.Indisponivel();
                    return ProdutoVendaResult.Ok();
                case ContaTipos.Livros:
                    if (this.Livros == null || !this.Livros.Active) return ProdutoVendaResult.Indisponivel();
                    return ProdutoVendaResult.Ok();
                case ContaTipos.SMS:
                    return ProdutoVendaResult.Ok();
                case ContaTipos.Suplementos:
                    // Only supplement products can go on a Suplementos account; the sale is
                    // allowed when quant times the supplement Total1 is no more than the negated
                    // account balance, e.g. 2 x 1.50 = 3.00 passes with a balance of -5.00 and
                    // fails with a balance of 0.
                    if (this.row.IsSuplemento)
                    {
                        if ((quant * (double)(double)this.row.GetBusiness().GetPrecoSuplemento(conta.GetBusiness().GetUtilizador()).Total1) <=
                            -(double)(double)conta.GetBusiness().GetSaldo())
                            return ProdutoVendaResult.Ok();

                        return ProdutoVendaResult.Indisponivel();
                    }
                    return ProdutoVendaResult.Indisponivel();
                default:
                    return ProdutoVendaResult.Ok();
            }
        }

        private ArtigosApoioVendaResult CanSellArtigosApoio(ItblUtilizador ut, double quant, ISellSession sell)
        {
            // Adds what the session already holds of this row, so the limit covers the whole sale
            // and not only the new quantity; the order of the checks below decides which failure
            // is reported.
            if (sell != null) quant += sell.GetQuant(this.row);

            if (!HasArtigosApoio()) return ArtigosApoioVendaResult.NaoImplementado();
            if (!this.ArtigosApoio.Active) return ArtigosApoioVendaResult.ProdutoNaoPermiteArtigosApoio();
            if (ut == null) return ArtigosApoioVendaResult.UtilizadorNull();
            if (!(ut is IUtilizador_WithArtigosApoio)) return ArtigosApoioVendaResult.UtilizadorNaoUsaArtigosApoio();

            return ((IUtilizador_WithArtigosApoio)ut).GetArtigosApoio().CanBuy(this.row, quant);
        }

        public bool CanSellStock(double quant, ISellSession sell)
        {
            // dquant keeps the requested quantity from before the session quantity is added;
            // components are scaled by it, while the row's own check uses the total.
            double dquant = quant;

            // Products that neither control stock nor are composite can always be sold.
            if (!this.row.ControlaStock && !this.row.IsComposto)
                return true;

            if (sell != null) quant += sell.GetQuant(this.row);

            // A row flagged composite but without active composite data is treated as a simple
            // product and checked against its own stock on the current computer.
            if (this.Composto == null || !this.Composto.IsComposto)
                return this.row.GetStock(MioApplicationBase.Info.Computer) >= quant;
            else
            {
                ItblProdutoCompostoList pcl = this.Composto.GetComponentes();
                double q = 0;
                for (int i = 0; i < pcl.Count; i++)
                {
                    // Components that do not control stock are skipped, together with any
                    // components nested under them.
                    ItblProdutoComposto pc = pcl[i] as ItblProdutoComposto;

                    //so verifica se controla stock
                    if (pc.ProdutoComponente.ControlaStock)
                    {
                        // q is the component's quantity already in the session; without a session
                        // it stays 0.
                        if (sell != null)
                            q = sell.GetQuant(pc.ProdutoComponente);

                        // Component need = session quantity + per-unit quantity x requested units,
                        // e.g. 1 + 2 x 3 = 7 fails with 6 in stock; the sum is worked out in
                        // decimal before the comparison.
                        if ((double)((decimal)q + (decimal)pc.Quant * (decimal)dquant) > pc.ProdutoComponente.GetStock(MioApplicationBase.Info.Computer))
                            return false;

                        //tem que verificar se os componentes tem produtos compostos...
                        //ciclo recursivo..
                        if (!pc.ProdutoComponente.GetBusiness().CanSellStock((double)((decimal)pc.Quant * (decimal)dquant), sell))
                            return false;
                    }


                }

                return true;
            }
        }
        #region Stock lotação cache
        /// <summary>
        /// Same walk as CanSellStock, but against GetCachedStock and in double arithmetic.
        /// </summary>
        public bool CanSellStockCached(double quant, ISellSession sell)
        {

            double dquant = quant;

            if (!this.row.ControlaStock && !this.row.IsComposto)
                return true;

            if (sell != null) quant += sell.GetQuant(this.row);

            if (this.Composto == null || !this.Composto.IsComposto)
            {

                double cacheStock = (double)this.row.GetCachedStock();
                return cacheStock >= quant;
            }
            else
            {
                ItblProdutoCompostoList pcl = this.Composto.GetComponentes();
                double q = 0;
                for (int i = 0; i < pcl.Count; i++)
                {
                    ItblProdutoComposto pc = pcl[i] as ItblProdutoComposto;




                    //so verifica se controla stock
                    if (pc.ProdutoComponente.ControlaStock)
                    {
                        if (sell != null)
                            q = sell.GetQuant(pc.ProdutoComponente);

                        if (q + (pc.Quant * dquant) > pc.ProdutoComponente.GetCachedStock())
                            return false;

                        //tem que verificar se os componentes tem produtos compostos...
                        //ciclo recursivo..
                        if (!pc.ProdutoComponente.GetBusiness().CanSellStockCached(pc.Quant * dquant, sell))
                            return false;
                    }


                }

                return true;
            }


        }

        /// <summary>
        /// Checks whether the sale keeps cached stock at or above StockMinimo, e.g. cached 10 and
        /// quant 3 (session included) with a minimum of 7 gives 7 &gt;= 7, which passes.
        /// </summary>
        private bool IsSellStockCachedMinimo(double quant, ISellSession sell)
        {
            double dquant = quant;

            if (!this.row.ControlaStock && !this.row.IsComposto)
                return true;

            if (sell != null) quant += sell.GetQuant(this.row);

            if (this.Composto == null || !this.Composto.IsComposto)
            {
                return this.row.GetCachedStock() - quant >= this.row.StockMinimo;
            }
            else
            {
                ItblProdutoCompostoList pcl = this.Composto.GetComponentes();
                double q = 0;
                for (int i = 0; i < pcl.Count; i++)
                {
                    ItblProdutoComposto pc = pcl[i] as ItblProdutoComposto;




                    //so verifica se controla stock
                    if (pc.ProdutoComponente.ControlaStock)
                    {
                        if (sell != null)
                            q = sell.GetQuant(pc.ProdutoComponente);

                        // At component level only the session quantity is subtracted, and reaching
                        // the minimum already fails; the requested amount is checked by the
                        // recursive call that follows.
                        if (pc.ProdutoComponente.GetCachedStock() - q <= pc.ProdutoComponente.StockMinimo)
                            return false;

                        //tem que verificar se os componentes tem produtos compostos...
                        //ciclo recursivo..
                        if (!pc.ProdutoComponente.GetBusiness().IsSellStockCachedMinimo(pc.Quant * dquant, sell))
                            return false;
                    }


                }

                return true;
            }
        }

        /// <summary>
        /// Checks ticket capacity; when iaid and localid are both 0, only a daily limit applies,
        /// and only to non-composite rows with LimiteMaxDiario above 0.
        /// </summary>
        private bool CanSellStockCachedBilhete(double quant, ISellSession sell, ItblProdutoBilhetica bilhete, long iaid, long localid)
        {
            double dquant = quant;
            if (sell != null) quant += sell.GetQuant(this.row);

            if (localid == 0 && iaid == 0)
            {
                //pode entrar uma quantidade de pessoas por dias livremente,s e for especificado
                //é usado qundo vai entrar apenas com contagem, ou markets
                if (bilhete.LimiteMaxDiario > 0 && (this.Composto == null || !this.Composto.IsComposto))
                {
                    double cacheStock = this.row.GetCachedStockDia();
                    // E.g. 95 sold today plus 5 requested meets a limit of 100; 6 requested does
                    // not.
                    return cacheStock + quant <= bilhete.LimiteMaxDiario;
                }
                else
                    return true;
            }

            if (this.Composto == null || !this.Composto.IsComposto)
            {
                // A limit of 0 means no daily cap, so only the cached stock for this access and
                // location counts; with a cap and iaid 0 only the cap counts; otherwise both must
                // hold.
                if (bilhete.LimiteMaxDiario == 0)
                    return this.row.GetCachedStockBilhetes(iaid, localid) >= quant;
                else
                {
                    if (iaid == 0)
                        return this.row.GetCachedStockDia() + quant <= bilhete.LimiteMaxDiario;

                    return this.row.GetCachedStockBilhetes(iaid, localid) >= quant
                        && this.row.GetCachedStockDia() + quant <= bilhete.LimiteMaxDiario;
                }

            }
            else
            {
                ItblProdutoCompostoList pcl = this.Composto.GetComponentes();
                double q = 0;
                for (int i = 0; i < pcl.Count; i++)
                {
                    ItblProdutoComposto pc = pcl[i] as ItblProdutoComposto;

                    // Non-ticket components use live stock and the plain CanSellStock walk; ticket
                    // components are checked against cached ticket stock and recurse with the
                    // parent's ticket, iaid and localid, whether or not they control stock.
                    if (pc.ProdutoComponente.Tipo != (int)ProdutoTipos.Bilhete)
                    {
                        //so verifica se controla stock
                        if (pc.ProdutoComponente.ControlaStock)
                        {
                            if (sell != null)
                                q = sell.GetQuant(pc.ProdutoComponente);

                            if (q + (pc.Quant * dquant) > pc.ProdutoComponente.GetStock(MioApplicationBase.Info.Computer))
                                return false;

                            //tem que verificar se os componentes tem produtos compostos...
                            //ciclo recursivo..

                            if (!pc.ProdutoComponente.GetBusiness().CanSellStock((double)(pc.Quant * dquant), sell))
                                return false;
                        }
                    }
                    else
                    {
                        if (sell != null)
                            q = sell.GetQuant(pc.ProdutoComponente);

                        if (q + (pc.Quant * dquant) > pc.ProdutoComponente.GetCachedStockBilhetes(iaid, localid))
                            return false;

                        if (!pc.ProdutoComponente.GetBusiness().CanSellStockCachedBilhete((double)(pc.Quant * dquant), sell, bilhete, iaid, localid))
                            return false;
                    }
                }

                return true;
            }
        }
        #endregion

        public PrecoRefeicao GetPrecoRefeicaoWithMulta(ItblEscalaoRefeicao escalao)
        {
            // preco reaches the result only on the two fallback paths below; when the tier has an
            // entry, the later branches use ie.Preco directly.
            decimal preco = GetPrecoByEscalao(escalao);


            // With no tier there is no fine: the amount is the gap between the price with VAT and
            // the base price, as with a tier that has no entry for this product.
            if (escalao == null) return new PrecoRefeicao(preco, false, GetPrecoComIva() - preco);

            ItblProdutoEscalao ie = escalao.GetByProduto(this.row);
            // E.g. a base price of 2.00 and a VAT price of 2.46 give (2.00, false, 0.46).
            if (ie == null) return new PrecoRefeicao(preco, false, GetPrecoComIva() - preco);

            if (!ie.MultaActiva) return new PrecoRefeicao(ie.Preco, false, 0.0m);

            // With an active Multa, the flag is true and the amount is MultaPreco minus Preco.
            return new PrecoRefeicao(ie.Preco, true, ie.MultaPreco - ie.Preco);
        }

        public PrecoRefeicao GetPrecoRefeicaoWithMultaInactiva(ItblEscalaoRefeicao escalao)
        {
            decimal preco = GetPrecoByEscalao(escalao);


            if (escalao == null) return new PrecoRefeicao(preco, false, GetPrecoComIva() - preco);

            ItblProdutoEscalao ie = escalao.GetByProduto(this.row);
            if (ie == null) return new PrecoRefeicao(preco, false, GetPrecoComIva() - preco);

            if (!ie.MultaActiva) return new PrecoRefeicao(ie.Preco, false, 0.0m);

            // Differs from GetPrecoRefeicaoWithMulta only here: the amount MultaPreco minus Preco
            // is still returned, but the flag stays false.
            return new PrecoRefeicao(ie.Preco, false, ie.MultaPreco - ie.Preco);
        }

        public PrecoRefeicao GetPrecoRefeicaoSemMulta(ItblEscalaoRefeicao escalao)
        {
            // Tier or base price with the flag off and a zero amount, whatever the tier's Multa
            // settings.
            decimal preco = GetPrecoByEscalao(escalao);

            return new PrecoRefeicao(preco, false, 0.0m);
        }


        /// <summary>
        /// Returns null unless a derived class overrides it.
        /// </summary>
        public virtual ItblDocumento NewItblDocumento()
        {
            return null;
        }

        public BusVendaResult CanBuyBilhete(DateTime data)
        {
            // Passes skip both the Absoluta rule and the period check; other tickets with the
            // Absoluta quantity type are refused.
            if (!this.row.PodeVender) return BusVendaResult.BilheteInactivo();

            if (Tipo == ProdutoTipos.Bus_Passe)
                return new BusVendaResult(BusVendaResult.Results.Ok);

            if (this.row.ViagensTipo == (int)BusQuantidadeTipos.Absoluta) return BusVendaResult.QuantidadeErrada();

            return IsPeriodoValido(data);
        }

        public BusVendaResult CanBuyBilhete(ItblUtilizador ut, DateTime data, int quant)
        {
            if (!this.row.PodeVender) return BusVendaResult.BilheteInactivo();

            // After PodeVender, restrictions are checked before anything else, using the user's
            // product tier; a null user is checked with no tier.
            ProdutoRestricoesVendaResult pr = CanSellRestricoes(ut, ut == null ? null : ut.GetBusiness().GetEscalaoProduto());
            if (!pr.IsOk()) return BusVendaResult.UtilizadorNaoAutorizado();

            // Passes skip the period check.
            if (Tipo == ProdutoTipos.Bus_Passe)
                return new BusVendaResult(BusVendaResult.Results.Ok);

            BusVendaResult bvr = IsPeriodoValido(data);
            if (!bvr.IsOk()) return bvr;

            return BusVendaResult.Ok();
        }

        private BusVendaResult IsPeriodoValido(DateTime data)
        {
            ItblBusProdutoPeriodo bpp;
            // Accepts the first period that contains data; the >= 0 comparisons accept a date
            // equal to either bound, and an empty period list gives PeriodoInvalido.
            for (int i = 0; i < this.row.ProdutoPeriodos.Count; i++)
            {
                bpp = this.row.ProdutoPeriodos[i] as ItblBusProdutoPeriodo;
                if (((MioCompare.Dates(bpp.DataInicio, data) >= 0) && (MioCompare.Dates(data, bpp.DataFim) >= 0)))
                    return new BusVendaResult(BusVendaResult.Results.Ok);
            }
            return new BusVendaResult(BusVendaResult.Results.PeriodoInvalido);
        }

        public IntegracaoResult AddBilhete(ItblDocumento doc, ItblDocumentoLinha line)
        {
            // Only passes with the Sem_Limite or Por_Dia quantity type are recorded; anything else
            // returns an error result without saving.
            if (this.row.Tipo != (int)ProdutoTipos.Bus_Passe) return IntegracaoResult.Linha_MarcacaoBusPasseNull();

            switch ((BusQuantidadeTipos)this.row.ViagensTipo)
            {
                case BusQuantidadeTipos.Sem_Limite:
                    break;
                case BusQuantidadeTipos.Por_Dia:
                    break;
                default:
                    return IntegracaoResult.Linha_MarcacaoQuantidadeErrada();
            }

            // The line quantity is truncated to int before it is multiplied by Viagens, e.g. 2.7
            // with 5 Viagens gives 2 x 5 = 10.
            SaveVendaPendente(doc, line, (int)line.Quant * this.row.Viagens, doc.refUtilizador);

            return IntegracaoResult.Ok();
        }

        private void SaveVendaPendente(ItblDocumento doc, ItblDocumentoLinha line, int quantidade, long utilizadorid)
        {
            // Every field is set before Insert persists the record; FillPeriod gets the document
            // date and the index of the product period that contains it.
            ItblVendaPendenteBUS vp = line.GetNewVendaPendenteBUS();

            vp.refDocumentoLinha = line.ID;
            vp.QuantInfinta = false;
            vp.Quant = quantidade;
            vp.Tolerancia = 0;
            vp.refUtilizador = utilizadorid;
            vp.GetBusiness().FillPeriod(doc.Data, this.row.ProdutoPeriodos.IndexOfData(doc.Data));
            vp.refBusZona = line.refBusZona;

            vp.Insert();
        }

        public PrecoProduto GetPrecoParquePorPagar(ItblAcessoParqueList lista)
        {
            ItblAcessoParque acesso;
            double total = 0;
            // A null or empty list gives a zero price.
            if (lista == null || lista.Count == 0) return new PrecoProduto(0, 0, 0, 0);

            for (int i = 0; i < lista.Count; i++)
            {
                acesso = lista[i] as ItblAcessoParque;
                TimeSpan ts = acesso.Saida - acesso.Entrada;
                // Minutes are summed as a double over all accesses and truncated only once, e.g.
                // 90.5 + 30 = 120.5 becomes 120.
                total += ts.TotalMinutes;
            }

            return this.row.GetProdutoParquePosList().GetPreco((long)total);
        }


        public ProdutoVendaResult IsStockMinimo(double quant, ISellSession sell)
        {
            // Always reads cached stock; OkMinimo is returned when IsSellStockCachedMinimo reports
            // that the row, or a stock-controlled component, would not keep its StockMinimo.
            bool isCached = IsSellStockCachedMinimo(quant, sell);




            if (isCached)
                return ProdutoVendaResult.Ok();
            else
                return ProdutoVendaResult.OkMinimo();
        }


    }
}

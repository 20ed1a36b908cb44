/*
 * Sale, pricing and pending-sale logic for a pass offered in a bus period. CanBuy chains product,
 * user, authorization, period and duplicate checks, and returns the first failure. GetPreco picks
 * a base price (school or comparticipated, taken from the pass or from a zone group) and a
 * discount list, then passes both to GetPrecoBus, which scales the price by the product's
 * ViagensTipo. AddPasse turns a document line into a pending sale, and subclasses create that
 * record through NewVendaPendenteBUS.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business.Produtos.Resticoes;
using QuabeLor.Business.Turmas.Data;
using QuabeLor.Business.Utilizadores.Autocarros;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.VendasPendentes.Data;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Documentos.Integracoes;
using QuabeLor.Business.Autocarros.Data;

namespace QuabeLor.Business.Autocarros
{
    public abstract class BusPeriodoPasseBusinessBase
    {
        protected ItblBusPeriodoPasse _parent;


        public BusPeriodoPasseBusinessBase(QuabeLor.Business.Autocarros.Data.ItblBusPeriodoPasse parent)
        {
            _parent = parent;
        }

        private UtilizadorBusBase GetUtilizador(ItblUtilizador ut)
        {
            if (ut == null)
                return null;

            if (!(ut is QuabeLor.Business.Utilizadores.Autocarros.IUtilizador_WithBus))
                return null;

            return ((QuabeLor.Business.Utilizadores.Autocarros.IUtilizador_WithBus)ut).GetBus();
        }

        /// <summary>
        /// Checks only that a product is linked and sellable. The user and the period are not
        /// involved.
        /// </summary>
        public BusVendaResult CanBuyPasse()
        {
            if (_parent.Produto == null || !_parent.Produto.PodeVender)
                return BusVendaResult.PasseInactivo();

            return BusVendaResult.Ok();
        }

        /// <summary>
        /// Usado pelo gestao autocarros (nao tem venda)
        /// </summary>
        public BusVendaResult CanBuy(ItblUtilizador ut, DateTime data, double quant, bool testPrecedencia,
            QuabeLor.Business.Pos.ISellSession sell,IProdutoBus bus ,bool testaperiodovenda)
        {
            // The order of the checks decides which failure is reported: product sellable, user
            // given, period linked, product restrictions, period rules, then already bought in the
            // user's history or in the open session.
            if (_parent.Produto == null || !_parent.Produto.PodeVender)
                return BusVendaResult.PasseInactivo();

            BusVendaResult result;

            QuabeLor.Business.Utilizadores.Autocarros.UtilizadorBusBase ubb = GetUtilizador(ut);

            if (ut == null)
                return BusVendaResult.UtilizadorNull();

            if (_parent.Periodo == null)
            {
                return BusVendaResult.PeriodoNull();
            }

            // Authorization is tested against the product that the bus argument carries, not
            // against this pass's own product.
            if (!IsValidUtilizador(ut, bus))
                return BusVendaResult.UtilizadorNaoAutorizado();

            result = _parent.Periodo.GetBusiness().CanBuy(ubb, _parent, data, testPrecedencia, testaperiodovenda);

            if (!result.IsOk())
            {
                return result;
            }

            // Any earlier quantity of this same period-pass in the user's purchases blocks a
            // second purchase.
            if (ubb.GetQuantComprada(_parent) > 0)
                return BusVendaResult.JaComprou();

            // The sale also fails when the current sale session already holds this bus product, so
            // the same pass cannot be added twice within one session.
            if (sell != null && sell.GetQuantBus(bus) > 0)
                return BusVendaResult.JaComprou();

            return BusVendaResult.Ok();
        }

        /// <summary>
        /// Takes the product from bus.Passe when it is set, otherwise from bus.PeriodoPasse. With
        /// neither, or with a null user or bus, the user is not authorized. Otherwise the verdict
        /// is the product's sale restrictions, evaluated with the user's GetEscalaoProduto value.
        /// </summary>
        private bool IsValidUtilizador(ItblUtilizador ut, IProdutoBus bus)
        {
            if (ut == null)
                return false;

            if (bus == null)
                return false;

            ItblProduto prod = null;

            if (bus.Passe != null)
            {
                prod = bus.Passe;
            }
            else if (bus.PeriodoPasse != null)
            {
                prod = bus.PeriodoPasse.Produto;
            }

            if (prod == null)
                return false;

            ProdutoRestricoesVendaResult ryr = prod.GetBusiness().CanSellRestricoes(ut,
                ut == null ? null : ut.GetBusiness().GetEscalaoProduto(), null);
                
            if (ryr.IsOk())
                return true;

            return false;
        }

        /// <summary>
        /// Price without a user. Bus_Ticket products use the product's own price. Other products
        /// use PrecoEscola scaled by the product's trips and the period's working days, with no
        /// discount, so Periodo must be set.
        /// </summary>
        public PrecoBus GetPreco(double quant)
        {
            ItblProduto prod = _parent.Produto;

            if (prod == null)
                return PrecoBus.Zero();

            if (prod.Tipo == (int)Produtos.ProdutoTipos.Bus_Ticket)
                return prod.GetBusiness().GetPrecoBus(quant);

            return GetPrecoBus(prod, _parent.PrecoEscola, _parent.Periodo.DiasUteis, quant);
        }

        private PrecoBus GetPrecoBus(ItblProduto prod, decimal precobase, double quant)
        {
            return GetPrecoBus(prod, precobase, 1, 1, quant, new List<double>());
        }

        private PrecoBus GetPrecoBus(ItblProduto prod, decimal precobase, int dias, double quant)
        {
            return GetPrecoBus(prod, precobase, prod.Viagens, dias, quant, new List<double>());
        }

        /// <summary>
        /// Every type starts from quant × precobase. Absoluta multiplies by viagens, Por_Dia and
        /// Sem_Limite multiply by viagens × dias, and any other type uses neither. Example: Por_Dia
        /// with quant 2, price 10, 2 trips and 20 days gives 800.
        /// </summary>
        private PrecoBus GetPrecoBus(ItblProduto prod, decimal precobase, int viagens, int dias, double quant, List<double> desconto)
        {
            decimal newprice;

            switch ((BusQuantidadeTipos)prod.ViagensTipo)
            {

                case BusQuantidadeTipos.Absoluta:
                    newprice = ((decimal)quant) * precobase * (decimal)viagens;
                    for (int i = 0; i < desconto.Count; i++)
                    {
                        // Each entry is a percentage, and the entries compound rather than add.
                        // For example, [10, 50] turn 800 into 800 × 0.9 × 0.5 = 360, which is 55%
                        // off, not 60%. An entry of 100 makes the price zero.
                        newprice *= (decimal)(1 - (desconto[i] / 100));
                    }

                    break;

                case BusQuantidadeTipos.Por_Dia:
                    newprice = ((decimal)quant) * precobase * (decimal)viagens * (decimal)dias;
                    for (int i = 0; i < desconto.Count; i++)
                    {
                        newprice *= (decimal)(1 - (desconto[i] / 100));
                    }
                    break;


                case BusQuantidadeTipos.Sem_Limite:
                    newprice = ((decimal)quant) * precobase * (decimal)viagens * (decimal)dias;
                    for (int i = 0; i < desconto.Count; i++)
                    {
                        newprice *= (decimal)(1 - (desconto[i] / 100));
                    }
                    break;
                default:
                    newprice = ((decimal)quant) * precobase;
                    for (int i = 0; i < desconto.Count; i++)
                    {
                        newprice *= (decimal)(1 - (desconto[i] / 100));
                    }
                    break;
            }

            return new PrecoBus(newprice);


        }



        /// <summary>
        /// Price for a specific user; a null user falls back to GetPreco(quant), and Bus_Ticket
        /// products keep the product's own price. With UsaPrecos, the pass's own prices are used
        /// with trips and days fixed at 1, so only the quantity scales them. Otherwise, the
        /// product's zone groups may replace the pass prices.
        /// </summary>
        public PrecoBus GetPreco(double quant, ItblUtilizador ut)
        {
            if (ut == null)
                return GetPreco(quant);

            ItblBusZonaGrupoList zonagruposlist;
            ItblBusZona zona;
            ItblProduto prod = _parent.Produto;
            int index = 0;


            if (prod == null)
                return PrecoBus.Zero();

            if (prod.Tipo == (int)Produtos.ProdutoTipos.Bus_Ticket)
                return prod.GetBusiness().GetPrecoBus(quant);


            if (_parent.UsaPrecos)
            {
                // A user flagged BusSemCursoZona gets the comparticipated price but only the
                // general discount. A user in a RedeEscolar zone gets the comparticipated price
                // with the concelho/ciclo discount from GetDesconto. Everyone else pays
                // PrecoEscola with the general discount.
                if (ut.BusSemCursoZona)
                    return GetPrecoBus(prod, _parent.PrecoComparticipado, 1, 1, quant, GetDescontoGeral(ut));

                zona = ut.GetBusiness().GetBusZona();

                if (zona != null && zona.RedeEscolar)
                    return GetPrecoBus(prod, _parent.PrecoComparticipado, 1, 1, quant, GetDesconto(prod.IDescontos, ut));

                return GetPrecoBus(prod, _parent.PrecoEscola, 1, 1, quant, GetDescontoGeral(ut));
            }


            zonagruposlist = ut.GetBusiness().GetBusZonaGrupos(_parent.Produto);
            zona = ut.GetBusiness().GetBusZona();

            // When the product has no zone groups for this user, PrecoEscola is scaled by trips
            // and working days.
            if (zonagruposlist.Count == 0)
                return GetPrecoBus(prod, _parent.PrecoEscola, prod.Viagens, _parent.Periodo.DiasUteis, quant, GetDescontoGeral(ut));

            // A zone group whose zone matches the user's zone supplies the price. A result of -1
            // means no match, and the pass's PrecoEscola applies.
            index = zonagruposlist.IndexOfZona(zona);


            ItblBusZonaGrupo grupo = index != -1 ? zonagruposlist[index] as ItblBusZonaGrupo : null;

            if (index != -1)
            {
                // Here a RedeEscolar or BusSemCursoZona user gets the group's comparticipated
                // price and the specific discount. This differs from the UsaPrecos branch, where
                // BusSemCursoZona gets only the general discount.
                if (zona.RedeEscolar || ut.BusSemCursoZona)
                    return GetPrecoBus(prod, grupo.PrecoComparticipado, prod.Viagens, _parent.Periodo.DiasUteis, quant, GetDesconto(prod.IDescontos, ut));

                return GetPrecoBus(prod, grupo.PrecoEscola, prod.Viagens, _parent.Periodo.DiasUteis, quant, GetDescontoGeral(ut));
            }

            return GetPrecoBus(prod, _parent.PrecoEscola, prod.Viagens, _parent.Periodo.DiasUteis, quant, GetDescontoGeral(ut));
        }







        /// <summary>
        /// Builds the product's discounts for this user. A single-discount product yields a
        /// one-element list, otherwise the product's whole list is returned, and GetPrecoBus
        /// compounds the entries.
        /// </summary>
        private List<double> GetDescontoGeral(ItblUtilizador ut) {
            if (_parent.Produto.IsDescontoUnico()) {
                List<double> listDescontos = new List<double>();
                listDescontos.Add(Convert.ToDouble(_parent.Produto.GetDescontoByUtilizador(ut)));
                return listDescontos;
            }else{
                return _parent.Produto.GetDescontosByUtilizador(ut);
            }

        }

        /// <summary>
        /// Returns the first entry whose refConcelho equals the user's zone refCamara and whose
        /// refCiclo appears in the user's classes. That entry is used only if the zone is
        /// RedeEscolar or the user is BusSemCursoZona, and it comes back as a one-element list. No
        /// zone, an empty list or no match falls back to GetDescontoGeral.
        /// </summary>
        private List<double> GetDesconto(ItblBusProdutoDescontoList lista, ItblUtilizador ut)
        {
            ItblBusProdutoDesconto desconto;
            ItblBusZona zona = null;
            ItblTurmaList turmas = null;
            int index = 0;



            for (int i = 0; i < lista.Count; i++)
            {
                desconto = lista[i] as ItblBusProdutoDesconto;
                zona = ut.GetBusiness().GetBusZona();

                if (zona == null)
                    return GetDescontoGeral(ut);

               
                if (zona.refCamara != desconto.refConcelho)
                    continue;


                turmas = ut.GetBusiness().GetTurmas();

                if (turmas == null)
                    continue;

                index = turmas.IndexOfRefCiclo(desconto.refCiclo);


                if (index == -1)
                    continue;


                if (!zona.RedeEscolar && !ut.BusSemCursoZona)
                    continue;

                List<double> l = new List<double>();
                l.Add(desconto.Desconto);

                return l;

            }


            return GetDescontoGeral(ut);
        }


        /// <summary>
        /// Usado pelo gestao autocarros
        /// </summary>
        public IntegracaoResult AddPasse(ItblDocumento doc, ItblDocumentoLinha line)
        {
            // Only Bus_Passe products create pending sales. Absoluta and Por_Dia store the
            // GetViagens count truncated to int (for example, quantity 1 with 2 trips over 20 days
            // as Por_Dia gives 40). Sem_Limite stores 1, and any other type is rejected.
            if (_parent.Produto.Tipo != (int)QuabeLor.Business.Produtos.ProdutoTipos.Bus_Passe)
                return IntegracaoResult.Linha_MarcacaoBusPasseNull();

            BusQuantidadeTipos marca = (BusQuantidadeTipos)_parent.Produto.ViagensTipo;

            switch (marca)
            {
                case BusQuantidadeTipos.Absoluta:
                case BusQuantidadeTipos.Por_Dia:

                    SaveVendaPendente(line, (int)GetViagens(line.Quant), doc.GetUtilizadorBase());

                    return IntegracaoResult.Ok();

                case BusQuantidadeTipos.Sem_Limite:

                    SaveVendaPendente(line, doc.GetUtilizadorBase());
                    return IntegracaoResult.Ok();

                default:
                    return IntegracaoResult.Linha_MarcacaoQuantidadeErrada();
            }
        }

     
        /// <summary>
        /// Grava uma quantidade (por defeito 1) para cada passe
        /// Usado pelo gestao autocarros
        /// </summary>
        private void SaveVendaPendente(ItblDocumentoLinha line, ItblUtilizador utilizador)
        {
            SaveVendaPendente(line, 1, utilizador);

        }


        /// <summary>
        /// Grava uma vendapendente e opera a marca necessária
        /// Usado pelo gestao autocarros
        /// </summary>
        private void SaveVendaPendente(ItblDocumentoLinha line, int quantidade, ItblUtilizador utilizador)
        {
            // The subclass supplies the new record, which is filled from the line, the period and
            // the user. The user's bus zone must exist, because its ID is read directly.
            ItblVendaPendenteBUS vp = this.NewVendaPendenteBUS();

            vp.refDocumentoLinha = line.ID;
            // A Sem_Limite product is stored with quantity 1 and QuantInfinta set to true.
            vp.QuantInfinta = ((BusQuantidadeTipos)_parent.Produto.ViagensTipo == BusQuantidadeTipos.Sem_Limite ? true : false);
            vp.Quant = quantidade;
            vp.Tolerancia = _parent.Periodo.Tolerancia;
            vp.refUtilizador = utilizador.UtilizadorID;

            vp.GetBusiness().FillPeriod(_parent.Periodo);

            vp.refBusZona = utilizador.GetBusiness().GetBusZona().ID;

            vp.Insert();
            vp.RedirectEntregas();

        }

        /// <summary>
        /// Indica se o passe não tem limite de viagens.
        /// Usado pelo gestao autocarros
        /// </summary>
        public bool IsSemLimite()
        {
            if (_parent.Produto == null)
                return false;

            return ((BusQuantidadeTipos)_parent.Produto.ViagensTipo == BusQuantidadeTipos.Sem_Limite);
        }

        /// <summary>
        /// Usado pelo gestao autocarros
        /// </summary>
        public double GetViagens(double quant)
        {
            // A missing product gives 0. Without a period, every type counts quant × Viagens. With
            // a period, Absoluta counts quant × Viagens, Por_Dia and Sem_Limite also multiply by
            // DiasUteis (2 × 2 × 20 = 80), and other types return just quant.
            if (_parent.Produto == null)
                return 0;

            if (_parent.Periodo == null)
            {
                return quant * _parent.Produto.Viagens;
            }


            switch ((BusQuantidadeTipos)_parent.Produto.ViagensTipo)
            {
                case BusQuantidadeTipos.Absoluta:
                    return quant * _parent.Produto.Viagens;

                case BusQuantidadeTipos.Por_Dia:
                    return quant * _parent.Produto.Viagens * _parent.Periodo.DiasUteis;

                case BusQuantidadeTipos.Sem_Limite:
                    return quant * _parent.Produto.Viagens * _parent.Periodo.DiasUteis;

                default:
                    return quant;
            }
        }

        /// <summary>
        /// Creates the pending-sale record that SaveVendaPendente fills and inserts; each subclass
        /// chooses the concrete type.
        /// </summary>
        public abstract VendasPendentes.Data.ItblVendaPendenteBUS NewVendaPendenteBUS();




    }
}

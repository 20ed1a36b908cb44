/*
 * Builds the multi-entity cash-closing tickets and a small tally of coin and note values. The
 * summary ticket receives one FechoMultiEntidade per entity and prints the station header. For
 * each entity it then prints the total, followed by sales and top-up sections broken down by
 * payment mode, and it ends with the grand total of the list. The total ticket works in two steps:
 * CalcularTotais walks each usable closing's current account, reads its money sessions and
 * accumulates notes and coins into ListaGeral; the print overrides then read that list and the
 * closing data gathered in PrintParam. MoedaList counts how often each value occurs and can sort
 * the values in ascending order.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using QuabeLor.Business.Documentos;
using QuabeLor.Sige3.Business;
using QuabeLor.Print;
using QuabeLor.Strings;
using QuabeLor.SIGE3.Reports.Properties;
using QuabeLor.Business.Documentos.FechosCaixa;
using QuabeLor.Business.Planos;
using QuabeLor.Business;
using QuabeLor.Print.Tickets;
using Ticket = QuabeLor.Print.Tickets.Ticket;
using MioApplication = QuabeLor.Business.MioApplication;
using static QuabeLor.Business.MioApplication.SIGE.POS;


namespace QuabeLor.SIGE3.Reports.Financeiros.FechoCaixa
{
    //Fecho caixa resumo
    public class FechoCaixaResumoMultiEntidadeTicket : SIGETicketList
    {
        /// <summary>
        /// Per-entity summaries; their list's Total feeds the closing line of the footer.
        /// </summary>
        FechoMultiEntidadeList _fcres;

        public FechoCaixaResumoMultiEntidadeTicket(ReportSettings settings, FechoMultiEntidadeList fcres, bool UsaDriverPos)
            : base(settings, MioResources.Fecho_de_caixa_resumo, UsaDriverPos, MioApplication.Params.SistemaEmFormacao,Params.CopiasFechoCaixa)
        {
            _fcres = fcres;
        }


        /// <summary>
        /// Leaves all base settings to the base's parameterless constructor; only the list is
        /// stored.
        /// </summary>
        public FechoCaixaResumoMultiEntidadeTicket(FechoMultiEntidadeList fcres)
        {
            _fcres = fcres;
        }

        public static void Print(ReportSettings settings, FechoMultiEntidadeList fcres)
        {
            FechoCaixaResumoMultiEntidadeTicket report = new FechoCaixaResumoMultiEntidadeTicket(settings, fcres, QuabeLor.Business.MioApplication.SIGE.Gestor.Params.UtilizaDriverPOS);
            // Copies the summaries into a plain object list, so each item reaches PrintTableLine
            // as an object and is cast back there.
            List<Object> ListEvents = new List<object>();

            for (int i2 = 0; i2 < fcres.Count; i2++)
            {
                ListEvents.Add(fcres[i2]);
            }
            report.Print(ListEvents);
        }

        /// <summary>
        /// Prints the same heading as PrintParam, using the current time and the application's
        /// station and operator rather than data from any closing.
        /// </summary>
        protected override void PrintPageHeader(Ticket draw)
        {
            draw.TextCL(0, xx, 3, MioResources.Fecho_de_caixa_resumo, 8, FontStyle.Bold);
            draw.Line();
            draw.MoveR(0, 1);
            draw.TextL(0, xx, 3, MioResources.Data + ": " + Sige3AppBase.Now.DateToStr() + " " + MioResources.Hora + ": " + Sige3AppBase.Now.TimeToStr(), FontStyle.Regular);
            draw.MoveR(0, 2);
            draw.TextL(0, xx, 3, MioResources.Posto + ": " + MioApplication.PostoNome);
            draw.TextL(0, xx, 3, MioResources.Funcionario_a + ": " + MioApplication.OperadorNome);
        }

        protected override void PrintParam(Ticket draw)
        {
            draw.TextCL(0, xx, 3, MioResources.Fecho_de_caixa_resumo, 8, FontStyle.Bold);
            draw.Line();
            draw.MoveR(0, 1);
            draw.TextL(0, xx, 3, MioResources.Data + ": " + Sige3AppBase.Now.DateToStr() + " " + MioResources.Hora + ": " + Sige3AppBase.Now.TimeToStr(), FontStyle.Regular);
            draw.MoveR(0, 2);
            draw.TextL(0, xx, 3, MioResources.Posto + ": " + MioApplication.PostoNome);
            draw.TextL(0, xx, 3, MioResources.Funcionario_a + ": "+MioApplication.OperadorNome);
        }

        protected override void PrintTableHeader(Ticket draw)
        {
        }

        protected override void PrintTableFooter(Ticket draw)
        {
            //Total
            draw.Line();
            // The grand total comes from the list's own Total, not from summing the lines printed
            // above.
            draw.Text(0, xx, 3, MioResources.Total, 9,FontStyle.Bold);
            draw.TextRL(0, xx, 3, _fcres.Total.ToStr(),9, FontStyle.Bold);
        }

        protected override void PrintTableLine(object line, Ticket draw)
        {
            // Throws InvalidCastException if the list holds anything other than
            // FechoMultiEntidade.
            FechoMultiEntidade l = (FechoMultiEntidade)line;
               
            
            draw.Line();
            draw.TextL(0, xx, 3, MioResources.Entidade+" "+l.Entidade.Nome, 8, FontStyle.Bold);
            draw.Text(0, xx, 3, MioResources.Total, 8, FontStyle.Bold);
            // The entity total is taken as given; the section totals below are recomputed by
            // GetTotal from their rows.
            draw.TextRL(0, xx, 3, l.Total.ToStr());

            // A section with no rows is left out entirely, including its rule and heading.
            if (l.Vendas.Count > 0)
            {
                draw.Line();
                draw.TextL(0, xx, 3, MioResources.Vendas, 8, FontStyle.Regular);
                draw.Text(0, xx, 3, MioResources.Total, 8, FontStyle.Regular);
                draw.TextRL(0, xx, 3, GetTotal(l.Vendas).ToStr());
                draw.Line();
                foreach (ResumoPagamentoEntidade res in l.Vendas)
                {
                    draw.Text(0, xx, 3, res.ModoPagamento, 8, FontStyle.Regular);
                    draw.TextRL(0, xx, 3, res.Total.ToStr(), 8, FontStyle.Regular);

                }
            }
            if (l.Carregamentos.Count > 0)
            {
                draw.Line();
                draw.TextL(0, xx, 3, MioResources.Carregamentos, 8, FontStyle.Regular);
                draw.Text(0, xx, 3, MioResources.Total, 8, FontStyle.Regular);
                draw.TextRL(0, xx, 3, GetTotal(l.Carregamentos).ToStr(), 8, FontStyle.Regular);
                draw.Line();
                foreach (ResumoPagamentoEntidade res in l.Carregamentos)
                {
                    draw.Text(0, xx, 3, res.ModoPagamento, 8, FontStyle.Regular);
                    draw.TextRL(0, xx, 3, res.Total.ToStr(), 8, FontStyle.Regular);

                }
            }

        }

        /// <summary>
        /// Sums the Total of each row, and an empty list gives 0. For rows of 10.50 and 4.50 it
        /// returns 15.00.
        /// </summary>
        private Decimal GetTotal(List<ResumoPagamentoEntidade> list)
        {
            Decimal total=0;
            foreach (ResumoPagamentoEntidade resumo in list)
            {
                total += resumo.Total;
            }
            return total;
        }

        
    }

    public class FechoCaixaTotalMultiEntidadeTicket : SIGETicketList
    {
        /// <summary>
        /// Raw closing results; an entry that is not Ok, or that lacks a closing or an entity, is
        /// skipped wherever the list is read.
        /// </summary>
        List<FechoCaixaResult> _fcres;
        /// <summary>
        /// Backing field for ListaGeral, created on first access.
        /// </summary>
        MultiFechoCaixaDetalhesList _ListaGeral;
        DateTime _Data;
        String _PostoNome;
        String _OperadorNome;
        /// <summary>
        /// PrintParam sets this to the last non-empty safebag number it finds; the footer prints
        /// the signature block only when it is non-empty.
        /// </summary>
        string safebag = "";

        public FechoCaixaTotalMultiEntidadeTicket(ReportSettings settings, List<FechoCaixaResult> fcres, bool UsaDriverPos)
            : base(settings, MioResources.Fecho_de_caixa, UsaDriverPos, MioApplication.Params.SistemaEmFormacao, Params.CopiasFechoCaixa)
        {
            _fcres = fcres;
        }

        public FechoCaixaTotalMultiEntidadeTicket(List<FechoCaixaResult> fcres)
        {
            _fcres = fcres;
        }

        public static void Print(ReportSettings settings, List<FechoCaixaResult> fcres)
        {
            FechoCaixaTotalMultiEntidadeTicket report = new FechoCaixaTotalMultiEntidadeTicket(settings, fcres, QuabeLor.Business.MioApplication.SIGE.Gestor.Params.UtilizaDriverPOS);

            // Totals must be computed before printing, because the footer reads ListaGeral and
            // only CalcularTotais fills it.
            report.CalcularTotais(fcres);
            
            // The list handed to Print is empty; closing data reaches the ticket through
            // ListaGeral and the fields set in PrintParam.
            List<Object> ListaFechos = new List<object>();

            report.Print(ListaFechos);
        }

        /// <summary>
        /// Never returns null: the first read creates an empty list, and later reads return that
        /// same instance.
        /// </summary>
        private MultiFechoCaixaDetalhesList ListaGeral
        {
            get
            {
                if (_ListaGeral != null)
                    return _ListaGeral;
                else
                {
                    _ListaGeral = new MultiFechoCaixaDetalhesList();
                    return _ListaGeral;
                }
            }
        }

        /// <summary>
        /// Builds one MultiFechoCaixaDetalhes per usable closing and appends it to ListaGeral;
        /// calling this twice appends the closings again.
        /// </summary>
        public void CalcularTotais(List<FechoCaixaResult> fcres)
        {
            
            MultiFechoCaixaDetalhes multiFc;
            // The loop counts from the argument but reads _fcres, so both must be the same list,
            // as they are in Print.
            for (int i = 0; i < fcres.Count; i++)
            {
                if (_fcres[i].Ok)
                {
                    if (_fcres[i].FechoCaixa != null && _fcres[i].Entidade != null)
                    {
                        // Switches the application's current entity to this result's entity before
                        // its account and money sessions are read.
                        Sige3AppBase.MudarEntidade(_fcres[i].Entidade);
                        
                        // The closing ID stored here is what the footer later passes to
                        // FechoCaixaDetalheList.SelectByFechoCaixa.
                        multiFc = new MultiFechoCaixaDetalhes(_fcres[i].Entidade, _fcres[i].FechoCaixa.ID);
                        
                        foreach (PlanoCC pcc in _fcres[i].FechoCaixa.ContaCorrente)
                        {
                            // An entry without a document adds no payments but still counts toward
                            // Total.
                            if (pcc.Documento != null)
                            {
                                multiFc.Pagamentos.Adiciona(pcc.Documento.Pagamentos);
                                
                            } 
                            multiFc.Total += pcc.Valor;
                            multiFc.Diferenca = 0;
                            MoneySessionList moneysessions = new MoneySessionList(Sige3AppBase.Database);
                            moneysessions.SelectRowByDocumento(pcc.refDocumento);
                            // Diferenca restarts for every entry as the absolute value of that
                            // entry, so the zero assignment above is overwritten.
                            multiFc.Diferenca = pcc.Valor;

                            if (multiFc.Diferenca < 0)
                                multiFc.Diferenca = -multiFc.Diferenca;

                            for (int i2 = 0; i2 < moneysessions.Count; i2++)
                            {
                                MoneySessionEventList moneysessionevents = new MoneySessionEventList(Sige3AppBase.Database);
                                moneysessionevents.SelectRowByMoneySession(moneysessions[i2].ID);

                                for (int i3 = 0; i3 < moneysessionevents.Count; i3++)
                                {
                                    // Positive events are consumed until Diferenca reaches zero,
                                    // and each consumed event adds its notes and coins. For an
                                    // entry of -50 with events of 30, 20 and 10, Diferenca goes
                                    // from 50 to 20, then to 0, and the event of 10 is not
                                    // counted.
                                    if (moneysessionevents[i3].Valor > 0 && multiFc.Diferenca!=0)
                                    {
                                        multiFc.Diferenca -= moneysessionevents[i3].Valor;
                                        
                                        multiFc.TotalMoedas += moneysessionevents[i3].Moedas;

                                        multiFc.TotalNotas += moneysessionevents[i3].Notas;
                                    }
                                }
                            }

                        }

                        // Added once per closing, after all of its entries have been processed.
                        ListaGeral.Add(multiFc);
                    }

                }
            }

        }


        protected override void PrintParam(Ticket draw)
        {
            draw.TextCL(0, xx, 3, MioResources.Fecho_de_caixa, 8, FontStyle.Bold);
            draw.Line();
            // Each usable result prints its entity name and closing number. Date, station and
            // operator are overwritten on each pass, so the last usable result supplies the values
            // printed below.
            for (int i = 0; i < _fcres.Count; i++)
            {
                if (_fcres[i].Ok)
                {
                    if (_fcres[i].FechoCaixa != null && _fcres[i].Entidade != null)
                    {
                        _Data = _fcres[i].FechoCaixa.Data;
                        _PostoNome = _fcres[i].FechoCaixa.PostoNome;
                        _OperadorNome = _fcres[i].FechoCaixa.OperadorNome;
                        
                        draw.TextL(0, xx, 3, MioResources.N_+" " + _fcres[i].Entidade.Nome + ": " + _fcres[i].FechoCaixa.Numero);
                        if (!String.IsNullOrEmpty(_fcres[i].FechoCaixa.NumeroSafeBag))
                        {
                            safebag = _fcres[i].FechoCaixa.NumeroSafeBag;
                            draw.TextL(0, xx, 3, MioResources.Safebag_Number + " " + safebag);
                        }
                    }
                }   
            }
            draw.MoveR(0, 1);
            // Data, PostoNome and FuncionarioNome read the fields just set; if no result was
            // usable, they keep their defaults.
            draw.TextL(0, xx, 3, MioResources.Data + ": " + this.Data.DateToStr() + " " + MioResources.Hora + ": " + this.Data.TimeToStr(), FontStyle.Regular);
            draw.MoveR(0, 2);
            draw.TextL(0, xx, 3, MioResources.Posto + ": " + PostoNome);
            draw.TextL(0, xx, 3, MioResources.Funcionario_a + ": " + FuncionarioNome);
        }

        protected override void PrintTableHeader(Ticket draw)
        {
        }

        protected override void PrintTableFooter(Ticket draw)
        {

            // One block per entity in ListaGeral, in the order CalcularTotais added them.
            for (int i = 0; i < ListaGeral.Count; i++)
            {
                draw.Line();
                draw.TextL(0, xx, 3, MioResources.Entidade + " " + ListaGeral[i].Entidade.Nome);
                draw.Text(0, xx, 3, MioResources.Total, 8, FontStyle.Regular);
                draw.TextRL(0, xx, 3, ListaGeral[i].Total.ToStr());

                // The payment breakdown appears only when the parameter is on and the entity has
                // payments.
                if (Params.FechoCaixaResumoModoPagamento && ListaGeral[i].Pagamentos.Count > 0)
                {
                    draw.Line();
                    for (int i2 = 0; i2 < ListaGeral[i].Pagamentos.Count; i2++)
                    {
                        draw.Text(0, xx, 3, ListaGeral[i].Pagamentos[i2].Nome, 8, FontStyle.Bold);
                        draw.TextRL(0, xx, 3, ListaGeral[i].Pagamentos[i2].Valor.ToStr());
                    }
                }

                if (Params.FechoDeCaixaInformacaoVendas)
                {
                    draw.Line();
                    // Tracks the last family printed, and a header is drawn whenever FamiliaID
                    // differs from the previous row. Rows of families 5, 5, 7 give two headers. A
                    // first row with FamiliaID 0 gets no header.
                    Int64 FamiliaFC1 = 0;
                    FechoCaixaDetalheList fl = new FechoCaixaDetalheList();
                    fl.SelectByFechoCaixa(ListaGeral[i].ID);
                    foreach (FechoCaixaDetalhe l in fl)
                    {

                        if (FamiliaFC1 != l.FamiliaID)
                        {
                            draw.Text(0, xx, 3, l.Familia, 8, FontStyle.Bold);
                            // The family header shows the list's family total, not a running sum.
                            draw.TextRL(0, xx, 3, fl.GetTotalFamilia(l.FamiliaID).ToStr());
                            draw.Line();
                            FamiliaFC1 = l.FamiliaID;
                        }
                        draw.Text(0, xx, 3, l.Descricao, 8, FontStyle.Regular);
                        // Each row's amount is Preco1 plus Preco2.
                        draw.TextRL(0, xx, 3, (l.Preco1 + l.Preco2).ToStr());
                    }
                }
            }
            draw.Line();

            draw.Text(0, xx, 3, MioResources.TotalNotas, 8, FontStyle.Bold);
            draw.TextRL(0, xx, 3, ListaGeral.GetTotalNotas().ToStr());

            draw.Text(0, xx, 3, MioResources.TotalMoedas, 8, FontStyle.Bold);
            draw.TextRL(0, xx, 3, ListaGeral.GetTotalMoedas().ToStr());

            draw.Text(0, xx, 3, MioResources.Total, 8, FontStyle.Bold);
            // The closing total here is notes plus coins from ListaGeral, not the sum of the
            // entity totals.
            draw.TextRL(0, xx, 3, (ListaGeral.GetTotalMoedas()+ListaGeral.GetTotalNotas()).ToStr());

            draw.FontSet(6);
            draw.MoveR(0, 1);
            // The certification text appears only on certified installations, in the smaller font
            // set just above.
            if(ConfigDocs.IsCertificado)
                draw.TextCL(0, xx, 3, MioApplication.Certificacao);

            if (!String.IsNullOrEmpty(safebag))
            {
                // Leaves space above a rule for a signature when a safebag number was printed.
                draw.MoveR(0, 8);
                draw.Line();
                draw.TextCL(0, xx, 3, MioResources.Assinatura);
            }

        }

        /// <summary>
        /// Date of the last usable closing seen by PrintParam; it stays at the default DateTime
        /// until then.
        /// </summary>
        public DateTime Data
        {
            get { return _Data; }
        }
        public String PostoNome
        {
            get { return _PostoNome; }
        }
        public String FuncionarioNome
        {
            get { return _OperadorNome; }
        }

        protected override void PrintTableLine(object line, Ticket draw)
        {

        }
    }

    /// <summary>
    /// One coin or note value and how many times it was counted.
    /// </summary>
    public class Moeda
    {
        public Moeda()
        { 
            
        }

        public decimal Valor { get; set; }
        public int Qtd { get; set; }

    }

    /// <summary>
    /// Lista de moedas com valor e quantidade
    /// </summary>
    public class MoedaList : List<Moeda>
    {
        public MoedaList() 
        { 
        }

        /// <summary>
        /// Counts one occurrence of a value. The coin value wins when it is positive, otherwise the
        /// note value is used, and when neither is positive the occurrence goes under 0. Calling
        /// AddValor(2, 0) twice and then AddValor(0, 20) leaves 2 with Qtd 2 and 20 with Qtd 1.
        /// </summary>
        internal void AddValor(decimal moeda, decimal nota)
        {
            decimal valor=0;
            if (moeda > 0)
            {
                valor = moeda;
            }
            else if (nota > 0)
            {
                valor = nota;
            }

            int index=IndexOfMoeda(valor);

            if(index==-1)
            {

                Moeda m = new Moeda();
                m.Valor =valor;
                m.Qtd = 1;
                Add(m);
            }
            else
                this[index].Qtd++;
        }


        /// <summary>
        /// Linear search on the exact value; returns -1 when the value is absent.
        /// </summary>
        private int IndexOfMoeda(decimal v)
        {
            for (int i = 0; i < this.Count; i++)
            {
                if (this[i].Valor == v)
                    return i;
            }
            return -1;
        }

        internal void Ordenar()
        {
            Sort(ComparaMoedas);
        }

        /// <summary>
        /// Used by Ordenar, this ordering sorts by value in ascending order, smallest first.
        /// </summary>
        private int ComparaMoedas(Moeda x, Moeda y)
        {
            if (x.Valor > y.Valor)
                return 1;
            else if (x.Valor < y.Valor)
                return -1;
            else
                return 0;
        }
    }


    
}

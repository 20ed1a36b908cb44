using System;
using QuabeLor.Business.Relatorios;
using QuabeLor;

namespace QuabeLor.SIGE3.Reports.Refeicoes.MapaVendas
{
    /// <summary>
    /// Lista de vendas de refeições
    /// </summary>
    public class VendasRefeicaoList : RPTListBase<DiaVendasRefeicao>
    {







        //Posto ------------
        long _posto;
        /// <summary>
        /// Posto a que pertencem os items
        /// </summary>
        public long Posto
        {
            get { return _posto; }
        }


        string _postonome;
        /// <summary>
        /// Nome do posto ao qual pertence esta lista
        /// </summary>
        public string PostoNome
        {
            get { return _postonome; }
        }

        //Número de vendas diárias
        /// <summary>
        /// Número
        /// </summary>
        public int Numero
        {
            get
            {
                // Recomputed on every read by summing the days. Nothing is cached.
                return this.GetQuantidade();
            }
        }

        private int GetQuantidade()
        {
            int n = 0;
            foreach (DiaVendasRefeicao dvr in this)
            {
                n += dvr.Numero;
            }

            return n;
        }
        /// <summary>
        /// Número como string
        /// </summary>
        public string NumeroAsStr
        {
            get { return MioConv.ToStr(this.Numero); }
        }


        //Vendas diárias 
        /// <summary>
        /// Vendas diárias
        /// </summary>
        public decimal Vendas
        {
            get
            {
                return this.GetVendas();
            }
        }

        private decimal GetVendas()
        {
            decimal v = 0;
            foreach (DiaVendasRefeicao dvr in this)
            {
                v += dvr.Vendas;
            }

            return v;
        }
        /// <summary>
        /// Vendas como string
        /// </summary>
        public string VendasAsStr
        {
            get { return MioConv.ToStr(this.Vendas); }
        }

        //Vendas + Extornos
        /// <summary>
        /// Totais
        /// </summary>
        public decimal Total
        {
            get
            {
                // Sum of the daily net totals, so it equals Vendas minus Anulacoes for this post.
                return this.GetTotal();
            }
        }

        private decimal GetTotal()
        {
            decimal t = 0;
            foreach (DiaVendasRefeicao dvr in this)
            {
                t += dvr.Total;
            }

            return t;
        }
        /// <summary>
        /// Total como string
        /// </summary>
        public string TotalAsStr
        {
            get { return MioConv.ToStr(this.Total); }
        }



        /// <summary>
        /// Anulações
        /// </summary>
        public decimal Anulacoes
        {
            get
            {
                return this.GetAnulacoes();
            }
        }

        private decimal GetAnulacoes()
        {
            decimal t = 0;
            foreach (DiaVendasRefeicao dvr in this)
            {
                t += dvr.Anulacoes;
            }

            return t;
        }
        /// <summary>
        /// Anulações como string
        /// </summary>
        public string AnulacoesAsStr
        {
            get { return MioConv.ToStr(this.Anulacoes); }
        }




        //Construtor ----------------------------
        /// <summary>
        /// Construtor
        /// </summary>
        /// <param name="doc">refeição a partir da qual construir esta lista</param>
        public VendasRefeicaoList(rptRefeicoesMapaVendas doc)
        {
            // Post id and name come from the first row that creates this list. Later rows of the
            // same post are assumed to match.
            this._posto = doc.refPosto;

            this._postonome = doc.Nome;



        }


        //Methods ----------------------------
        internal void AddRow(rptRefeicoesMapaVendas doc)
        {
            DiaVendasRefeicao d;

            //Cria ou devolve o dia actual
            int index = this.IndexOf(doc);

            if (index < 0)//Não existe
            {
                // The constructor only sets the date. The amounts are added once by the AddRow
                // call below.
                d = new DiaVendasRefeicao(doc);
                this.Add(d);
            }
            else//Existe
            {
                d = this[index];
            }

            //A partir do documento somar o valor 
            d.AddRow(doc);

        }

        private int IndexOf(rptRefeicoesMapaVendas doc)
        {
            //Verifica se o documento é nulo
            if (doc == null)
                return -1;


            //Faz a pesquisa
            for (int i = 0; i < this.Count; i++)
            {
                // Linear search by date. Days keep the order in which their first row arrived.
                if (MioCompare.Dates(this[i].Data, doc.Data) == 0)
                    return i;

            }

            return -1;
        }

    }
}

using QuabeLor;
using QuabeLor.Business.Relatorios;

namespace QuabeLor.SIGE3.Reports.Refeicoes.MapaVendas
{
    /// <summary>
    /// Item do mapa de vendas de refeições
    /// </summary>
    public class DiaVendasRefeicao
    {
        /// <summary>
        /// Construtor
        /// </summary>
        /// <param name="doc">Refeição da qual partir os dados</param>
        public DiaVendasRefeicao(rptRefeicoesMapaVendas doc)
        {
            _data = doc.Data;
            // The label is the day of the month plus the DayOfWeek enum name, which is always
            // English. Day 5 on a Tuesday gives "5 Tuesday".
            _dia = doc.Data.Day.ToString() + " " + _data.DayOfWeek.ToString();
        }

        System.DateTime _data;
        /// <summary>
        /// Data
        /// </summary>
        public System.DateTime Data
        {
            get { return _data; }
            // Setting Data does not rebuild Dia, so both must be changed together.
            set { _data = value; }
        }


        string _dia;
        /// <summary>
        /// Dia
        /// </summary>
        public string Dia
        {
            get { return _dia; }
            set { _dia = value; }
        }


        int _numero;
        /// <summary>
        /// Número de vendas
        /// </summary>
        public int Numero
        {
            get { return _numero; }
            set { _numero = value; }
        }
        /// <summary>
        /// Número de vendas como string
        /// </summary>
        public string NumeroAsStr
        {
            get { return MioConv.ToStr(this.Numero); }
        }


        decimal _vendas;
        /// <summary>
        /// Valor de vendas
        /// </summary>
        public decimal Vendas
        {
            get { return _vendas; }
            set { _vendas = value; }
        }
        /// <summary>
        /// Valor de vendas como string
        /// </summary>
        public string VendasAsStr
        {
            get { return MioConv.ToStr(this.Vendas); }
        }


        decimal _total;
        /// <summary>
        /// Valor total
        /// </summary>
        public decimal Total
        {
            get { return _total; }
            set { _total = value; }
        }
        /// <summary>
        /// Valor total como string
        /// </summary>
        public string TotalAsStr
        {
            get { return MioConv.ToStr(this.Total); }
        }



        decimal _Anulacoes;
        /// <summary>
        /// Valor de Anulacoes
        /// </summary>
        public decimal Anulacoes
        {
            get { return _Anulacoes; }
            set { _Anulacoes = value; }
        }
        /// <summary>
        /// Valor de Anulacoes como string
        /// </summary>
        public string AnulacoesAsStr
        {
            get { return MioConv.ToStr(this.Anulacoes); }
        }

        /// <summary>
        /// Adds one source row to this day. Rows are merged here by date.
        /// </summary>
        internal void AddRow(rptRefeicoesMapaVendas doc)
        {
            // Quantidade is counted for sales and cancellations alike.
            this._numero += doc.Quantidade;

            // Extorno zero is a sale. Any other value is a cancellation. So Total always equals
            // Vendas minus Anulacoes. Sales of 10 and 4 with a cancellation of 3 give Vendas 14,
            // Anulacoes 3 and Total 11.
            if (doc.Extorno == 0)
            {
                this._vendas += doc.Valor;
                this._total += doc.Valor;
            }
            else
            {
                this._Anulacoes += doc.Valor;
                this._total -= doc.Valor;
            }
        }


    }//DiaVendasRefeicao

  
}

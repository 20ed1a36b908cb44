/*
 * Builds a monthly movement map with one row per calendar day, and totals for the whole month.
 * MovimentoList fills the month with zeroed Movimento rows, loads the month's documents, and folds
 * each document into the row for its date. Movimento sorts each document's value into loadings,
 * sales or meals, as issued or returned, using its document type and product kind. MovimentoTotais
 * reads the rows of its parent list each time a property is read, so its totals follow whatever
 * the list holds at that moment.
 */
using System;
using QuabeLor;
using QuabeLor.Business;
using QuabeLor.Print;
using System.Windows.Forms;
using QuabeLor.Business.Config.RedeSIGE.Postos;
using QuabeLor.Business.Relatorios;
using QuabeLor.Business.Produtos;
using QuabeLor.Types.Enums2;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Reports.Mapas.Movimentos
{
    /// <summary>
    /// One day of the map. The six counters start at zero and only ever grow through AddRow.
    /// </summary>
    public class Movimento
    {
        private DateTime _data;
        private decimal _carregamentosEfectuados;
        private decimal _carregamentosRetornados;
        private decimal _vendasEfectuadas;
        private decimal _vendasRetornadas;
        private decimal _refeicoesVendidas;
        private decimal _refeicoesRetornadas;

        public Movimento(DateTime data)
        {
            _data = data;
            _carregamentosEfectuados = 0;
            _carregamentosRetornados = 0;
            _vendasEfectuadas = 0;
            _vendasRetornadas = 0;
            _refeicoesVendidas = 0;
            _refeicoesRetornadas = 0;
        }

        public DateTime Data
        {
            get { return _data; }
        }

        public string DiaExtenso
        {
            get { return this.Data.Day.ToString(); }
        }

        public decimal CarregamentosEfectuados
        {
            get { return _carregamentosEfectuados; }
        }

        public string CarregamentosEfectuadosAsStr
        {
            get { return MioConv.ToStr(this.CarregamentosEfectuados); }
        }

        public decimal CarregamentosRetornados
        {
            get { return _carregamentosRetornados; }
        }

        public string CarregamentosRetornadosAsStr
        {
            get { return MioConv.ToStr(this.CarregamentosRetornados); }
        }

        public decimal VendasEfectuadas
        {
            get { return _vendasEfectuadas; }
        }

        public decimal VendasRetornadas
        {
            get { return _vendasRetornadas; }
        }

        public decimal RefeicoesVendidas
        {
            get { return _refeicoesVendidas; }
        }

        public decimal RefeicoesRetornadas
        {
            get { return _refeicoesRetornadas; }
        }

        /// <summary>
        /// Loadings count as money in and sales and meals as money out. Returns reverse their side.
        /// Example: loadings 100, returned 10, sales 50, returned 5, meals 20, returned 2 gives 100
        /// - 10 - 50 + 5 - 20 + 2 = 27.
        /// </summary>
        public decimal TotalDia
        {
            get { return _carregamentosEfectuados-_carregamentosRetornados- _vendasEfectuadas + _vendasRetornadas - _refeicoesVendidas + _refeicoesRetornadas; }
        }

        /// <summary>
        /// Adds the document's value to one of the six counters. The counter is chosen first by the
        /// Vendas marker, then by the document type.
        /// </summary>
        public void AddRow(rptDocumentoMapaMovimentos d)
        {
            // Rows whose Vendas value casts to -1000 are treated as loadings. Only the
            // BE_SumaTotal_DirD type counts as a loading made, and any other type in this branch
            // counts as returned.
            if ((int)d.Vendas == -1000)
            {
                if (d.Tipo == TiposDocumento.BE_SumaTotal_DirD)
                    _carregamentosEfectuados += d.Valor;
                else
                    _carregamentosRetornados += d.Valor;
            }
            else
            {
                // Only the five issuing types and the five return types below change a counter. A
                // document of any other type is passed over without effect.
                if (d.Tipo == TiposDocumento.FA||
                    d.Tipo == TiposDocumento.FB||
                    d.Tipo == TiposDocumento.FACTURARECIBO||
                    d.Tipo == TiposDocumento.VD || 
                    d.Tipo == TiposDocumento.FS)
                {
                    if (d.Vendas == ProdutoTipos.Refeicao)
                        _refeicoesVendidas += d.Valor;
                    else
                        _vendasEfectuadas += d.Valor;
                }
                else if (d.Tipo == TiposDocumento.NEVD||
                    d.Tipo == TiposDocumento.NEFA||
                    d.Tipo == TiposDocumento.NEFR||
                    d.Tipo == TiposDocumento.NEFS||
                    d.Tipo == TiposDocumento.REFA)
                {
                    // On a return, meal products go to the meals-returned counter and every other
                    // product goes to sales returned.
                    if (d.Vendas == ProdutoTipos.Refeicao)
                        _refeicoesRetornadas += d.Valor;
                    else
                        _vendasRetornadas += d.Valor;

                }
            }
        }
    }

    /// <summary>
    /// Holds the day rows of one month. All the loading happens in the constructor, so a new
    /// instance is needed to refresh the data.
    /// </summary>
    class MovimentoList : RPTListBase<Movimento>
    {
        private int _ano;
        private int _mes;
        private DateTime _dataInicio;
        private DateTime _dataFim;
        private Posto _posto;

        public MovimentoList(QuabeLor.Data.Sige3.Sige3Database database, int ano, int mes)
        {
            DataBase = database;
            _ano = ano;
            _mes = mes;
            // An invalid month or year makes this DateTime throw before GetMaxDia runs. The range
            // runs from the 1st to the last day of the month.
            _dataInicio = new DateTime(ano, mes, 1);
            _dataFim = new DateTime(ano, mes, GetMaxDia(ano,mes));
            Init();
        }

        public int Ano
        {
            get { return _ano; }
        }

        public int Mes
        {
            get { return _mes; }
        }

        public DateTime DataInicio
        {
            get { return _dataInicio; }
        }

        public string DataInicioAsStr
        {
            get { return MioConv.DateToStr(_dataInicio, ""); }
        }

        public DateTime DataFim
        {
            get { return _dataFim; }
        }

        public string DataFimAsStr
        {
            get { return MioConv.DateToStr(_dataFim, ""); }
        }

        public string PostoNome
        {
            get
            {
                if(_posto==null)
                    return Translator.Translate("Todos os Postos.");
                else
                    return _posto.Nome;
            }
        }


        /// <summary>
        /// A new MovimentoTotais is built on every read. Each of its properties then sums the rows
        /// again, with nothing cached.
        /// </summary>
        public MovimentoTotais Totais
        {
            get { return new MovimentoTotais(this); }
        }

        /// <summary>
        /// Returns the number of days in the month. February gets 29 whenever the year divides by
        /// 4.
        /// </summary>
        private int GetMaxDia(int ano, int mes)
        {
            switch (mes)
            {
                case 1:
                case 3:
                case 5:
                case 7:
                case 8:
                case 10:
                case 12:
                    return 31;
                case 4:
                case 6:
                case 9:
                case 11:
                    return 30;
                case 2:
                    if (ano % 4 == 0)
                        return 29;
                    else
                        return 28;
            }
            // Month numbers outside 1 to 12 give 0. InitListZero would then add no rows.
            return 0;
        }

        /// <summary>
        /// The zero rows must exist before documents are folded in. That way every day shows even
        /// with no documents, and AddRow finds an existing row instead of appending one.
        /// </summary>
        private void Init()
        {
            //Cria movimentos zero do mês todo;
            InitListZero();
            rptDocumentoMapaMovimentosList lista = new rptDocumentoMapaMovimentosList(DataBase);
            lista.SelectMapa(_dataInicio,_dataFim);

            for (int i = 0; i < lista.Count; i++)
                AddRow(lista[i]);
        }

        /// <summary>
        /// Finds the row whose date matches the document, or creates one, and then delegates the
        /// sorting of the value to Movimento.AddRow.
        /// </summary>
        internal void AddRow(rptDocumentoMapaMovimentos d)
        {
            int pos = IndexOf(d);
            Movimento m;
            // A document date with no matching row gets a new row appended at the end. After that
            // the list is no longer in day order.
            if (pos < 0)
            {
                m = new Movimento(Convert.ToDateTime(d.Data));
                this.Add(m);
            }
            else
                m = this[pos];

            m.AddRow(d);
        }

        /// <summary>
        /// Linear scan that returns the first row whose date compares equal under MioCompare.Dates.
        /// It returns -1 for a null document or when no row matches.
        /// </summary>
        private int IndexOf(rptDocumentoMapaMovimentos d)
        {
            if (d == null) return -1;
            for (int i = 0; i < this.Count; i++)
                if (MioCompare.Dates(this[i].Data, Convert.ToDateTime(d.Data)) == 0)
                    return i;
            return -1;
        }

        /// <summary>
        /// Adds one zeroed row per day, from day 1 to the last day. For example, February of a year
        /// divisible by 4 gets 29 rows.
        /// </summary>
        private void InitListZero()
        {
            int max=GetMaxDia(_ano, _mes);
            for (int i = 0; i < max; i++)
                this.Add(new Movimento(new DateTime(_ano, _mes, i+1)));
        }
    }

    /// <summary>
    /// Sums the parent list's day rows, category by category. It keeps only a reference to the
    /// list, not a copy.
    /// </summary>
    class MovimentoTotais
    {
        private MovimentoList parent;

        public MovimentoTotais(MovimentoList parent)
        {
            this.parent = parent;
        }

        public decimal CarregamentosEfectuados
        {
            get { return GetCarregamentosEfectuados(); }
        }

        public decimal CarregamentosRetornados
        {
            get { return GetCarregamentosRetornados(); }
        }

        public decimal CarregamentosTotal
        {
            get { return this.CarregamentosEfectuados - this.CarregamentosRetornados; }
        }

        public decimal VendasEfectuadas
        {
            get { return GetVendasEfectuadas(); }
        }

        public decimal VendasRetornadas
        {
            get { return GetVendasRetornadas(); }
        }

        public decimal VendasTotal
        {
            get { return this.VendasEfectuadas - this.VendasRetornadas; }
        }

        public decimal RefeicoesVendidas
        {
            get { return GetRefeicoesVendidas(); }
        }

        public decimal RefeicoesRetornadas
        {
            get { return GetRefeicoesRetornadas(); }
        }

        public decimal RefeicoesTotal
        {
            get { return this.RefeicoesVendidas - this.RefeicoesRetornadas; }
        }

        /// <summary>
        /// Matches the sum of every row's TotalDia. With the example figures, (100 - 10) - (50 - 5)
        /// - (20 - 2) = 27.
        /// </summary>
        public decimal TotalMensal
        {
            get { return this.CarregamentosTotal - this.VendasTotal - this.RefeicoesTotal; }
        }

        public decimal SaldoPeriodo
        {
            get
            {
                return this.TotalMensal;
            }
        }

        /// <summary>
        /// Each Get method loops over every row of the parent and adds one field. An empty list
        /// gives 0.
        /// </summary>
        private decimal GetCarregamentosEfectuados()
        {
            decimal val = 0;
            for (int i = 0; i < parent.Count; i++)
                val += parent[i].CarregamentosEfectuados;
            return val;
        }

        private decimal GetCarregamentosRetornados()
        {
            decimal val = 0;
            for (int i = 0; i < parent.Count; i++)
                val += parent[i].CarregamentosRetornados;
            return val;
        }

        private decimal GetVendasEfectuadas()
        {
            decimal val = 0;
            for (int i = 0; i < parent.Count; i++)
                val += parent[i].VendasEfectuadas;
            return val;
        }

        private decimal GetVendasRetornadas()
        {
            decimal val = 0;
            for (int i = 0; i < parent.Count; i++)
                val += parent[i].VendasRetornadas;
            return val;
        }

        private decimal GetRefeicoesVendidas()
        {
            decimal val = 0;
            for (int i = 0; i < parent.Count; i++)
                val += parent[i].RefeicoesVendidas;
            return val;
        }

        private decimal GetRefeicoesRetornadas()
        {
            decimal val = 0;
            for (int i = 0; i < parent.Count; i++)
                val += parent[i].RefeicoesRetornadas;
            return val;
        }
    }
}

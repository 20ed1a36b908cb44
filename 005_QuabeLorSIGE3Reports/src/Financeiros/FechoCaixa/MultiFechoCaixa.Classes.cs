/*
 * Holds the data used to build multi-till cash closings. MultiFechoCaixaDetalhes stores one
 * closing per entity, with its payment breakdown and decimal totals. The list type sums the note
 * and coin totals across those closings. PagamentosValoresList merges document payments into one
 * entry per payment mode, so each mode appears at most once and carries the combined amount.
 */
using System.Collections.Generic;
using QuabeLor.Business;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Planos;
using QuabeLor.Business.Documentos.Tipos;
using QuabeLor.Business.Entidades;
using static QuabeLor.Business.MioApplication;
using QuabeLor.Print;

namespace QuabeLor.SIGE3.Reports.Financeiros.FechoCaixa
{
    internal class MultiFechoCaixaDetalhes
    {
        private Entidade _ent;
        private long _ID;
        private PagamentosValoresList _pagamentos;
        /// <summary>
        /// Holds the difference figure; nothing in this class computes it, so it stays 0 until a
        /// caller sets it.
        /// </summary>
        private decimal _diferenca = 0;
        private decimal _total = 0;
        private decimal _totalmoedas = 0;
        private decimal _totalnotas = 0;

        public MultiFechoCaixaDetalhes(Entidade ent, long FechoCaixaID)
        {
            this._ent = ent;
            this._ID = FechoCaixaID;
        }

        public Entidade Entidade
        {
            get { return this._ent; }
        }
        public long ID
        {
            get { return this._ID; }
        }

        public PagamentosValoresList Pagamentos
        {
            get
            {
                // Created lazily, so the getter never returns null; even after Pagamentos is set
                // to null, the next read gives a fresh empty list.
                if (_pagamentos != null) return _pagamentos;

                _pagamentos = new PagamentosValoresList();
                return _pagamentos;
            }
            set { _pagamentos = value; }
        }

        public decimal Total
        {
            get { return _total; }
            set { _total = value; }
        }
        public decimal TotalMoedas
        {
            get { return this._totalmoedas; }
            set { this._totalmoedas = value; }
        }
        public decimal TotalNotas
        {
            get { return this._totalnotas; }
            set { this._totalnotas = value; }
        }


        public decimal Diferenca
        {
            get { return this._diferenca; }
            set { _diferenca = value; }
        }
    }

    class MultiFechoCaixaDetalhesList : List<MultiFechoCaixaDetalhes>
    {
        public MultiFechoCaixaDetalhesList()
            : base()
        {
        }

        /// <summary>
        /// Sums TotalNotas over all entries; an empty list gives 0.
        /// </summary>
        internal decimal GetTotalNotas()
        {
            decimal ret = 0;
            for (int i = 0; i < this.Count; i++) ret += this[i].TotalNotas;
            return ret;
        }

        /// <summary>
        /// Same as GetTotalNotas but for coins; for example, entries of 2.50 and 1.20 give 3.70.
        /// </summary>
        internal decimal GetTotalMoedas()
        {
            decimal ret = 0;
            for (int i = 0; i < this.Count; i++) ret += this[i].TotalMoedas;
            return ret;
        }
    }

    public class PagamentosValores
    {
        private long _ID;
        private string _nome;
        private decimal _valor;

        public PagamentosValores(long id, string nome, decimal valor)
        {
            this._ID = id;
            this._nome = nome;
            this._valor = valor;
        }

        public long ID
        {
            get { return _ID; }
        }
        public string Nome
        {
            get { return _nome; }
        }
        public decimal Valor
        {
            get { return _valor; }
            // Settable so that Adiciona can add later payments of the same mode to an existing
            // entry.
            set { _valor = value; }
        }
    }


    class PagamentosValoresList : List<PagamentosValores>
    {
        public PagamentosValoresList()
            : base()
        {
        }

        /// <summary>
        /// Groups payments by refModoPagamento. A new mode adds an entry named after the first
        /// payment's Modo.Nome; a repeat mode adds its Total to the existing Valor. For example,
        /// payments of mode 3 for 10 and 5 plus mode 7 for 2 give the entries (3, 15) and (7, 2).
        /// Calling it again keeps accumulating into the same entries.
        /// </summary>
        public void Adiciona(DocumentoPagamentoList lista)
        {
            PagamentosValores pv;
            int n = 0;
            for (int i = 0; i < lista.Count; i++)
            {
                n = IndexOfModoID(lista[i].refModoPagamento);
                if (n == -1)
                {
                    pv = new PagamentosValores(lista[i].refModoPagamento, lista[i].Modo.Nome, lista[i].Total);
                    Add(pv);
                }
                else
                {
                    this[n].Valor += lista[i].Total;
                }
            }
        }

        /// <summary>
        /// Linear search by mode id; returns -1 when the mode is absent, which makes Adiciona
        /// create a new entry.
        /// </summary>
        private int IndexOfModoID(long id)
        {
            for (int i = 0; i < this.Count; i++)
                if (this[i].ID == id) return i;

            return -1;
        }
    }
}

/*
 * Wraps each meal record in a read-only view that exposes display values: the user's name, the
 * date, the period and product names, and the marked, cancelled, consumed and balance counts. The
 * period and product are looked up by ID when a viewer is built, while the user is fetched on
 * first access. RefeicaoViewerList builds one viewer per record of a RefeicaoList, and
 * GetAsIRefeicao hands the wrapped record back.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business.Produtos.Refeicoes;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Utilizadores;

namespace QuabeLor.SIGE3.Gestor.Refeicoes.CancelamentoRefeicao
{
    public class RefeicaoViewer
    {
        Utilizador _ut;
        Refeicao r;
        Periodo _periodo;
        Produto _produto;

        /// <summary>
        /// Both lookups run here, so a list of n records makes 2n lookups up front; a null r throws
        /// on the first dereference.
        /// </summary>
        public RefeicaoViewer(Refeicao r)
        {
            this.r = r;
            this._periodo = Periodo.GetByID(r.refPeriodo);
            this._produto = Produto.GetByID(r.refProduto);
        }

        public Utilizador Utilizador
        {
            get
            {
                // Only a non-null user is kept, so if the lookup finds nothing it is repeated on
                // every access.
                if (this._ut != null)
                    return _ut;
                this._ut = Utilizador.GetByID(r.refUtilizador);
                return this._ut;
            }
        }

        public string Nome
        {
            get
            {
                // A missing user gives an empty name rather than null.
                if (Utilizador == null)
                    return "";
                return Utilizador.Nome;
            }
        }

        public DateTime Data
        {
            get
            {
                return r.Data;
            }
        }

        public string PeriodoNome
        {
            get
            {
                if (this._periodo == null)
                    return "";
                return ((QuabeLor.Data.Sige3.tblProdPeriodo)this._periodo).Nome;
            }
        }

        public string ProdutoNome
        {
            get
            {

                if (this._produto == null)
                    return "";
                return this._produto.Descricao;
            }
        }

        public int Marcadas
        {
            get
            {
                return r.RefeicoesMarcadas;
            }
        }

        public int Anuladas
        {
            get
            {
                return r.RefeicoesAnuladas;
            }
        }

        public int Consumidas
        {
            get
            {
                return r.RefeicoesConsumidas;
            }
        }

        public int Saldo
        {
            get
            {
                return r.Saldo;
            }
        }

        /// <summary>
        /// Returns the wrapped instance itself, so changes made through it show in this viewer's
        /// count properties.
        /// </summary>
        internal Refeicao GetAsIRefeicao()
        {
            return r;
        }
    }

    public class RefeicaoViewerList : List<RefeicaoViewer>
    {
        /// <summary>
        /// Viewers keep the enumeration order of list.
        /// </summary>
        public RefeicaoViewerList(RefeicaoList list)
        {
            foreach (Refeicao b in list)
                this.Add(new RefeicaoViewer(b));
        }
    }
}

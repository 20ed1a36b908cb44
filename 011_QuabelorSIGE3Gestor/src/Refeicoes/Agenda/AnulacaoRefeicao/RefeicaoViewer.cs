/*
 * Wraps a meal booking (Refeicao) in read-only display properties and builds such wrappers in
 * bulk. The constructor looks up the period, product and refectory by their IDs at once. The user
 * is looked up only on first access and then cached. Text properties fall back to an empty string
 * when a lookup yields null, and the meal counts pass straight through from the booking.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business.Produtos.Refeicoes;
using QuabeLor.Business.Config.RedeSIGE.Refeitorios;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Utilizadores;

namespace QuabeLor.SIGE3.Gestor.Refeicoes.Agenda.AnulacaoRefeicao
{
    public class RefeicaoViewer
    {
        private Utilizador _ut = null;
        private Refeicao r;
        private Refeitorio _refeitorio= null;
        private Periodo _periodo= null;
        private Produto _produto= null;
        
        public RefeicaoViewer(Refeicao r)
        {
            // The booking must not be null, since its reference IDs are read by the three lookups
            // that follow.
            this.r = r;
            _periodo = Periodo.GetByID(r.refPeriodo);
            _produto = Produto.GetByID(r.refProduto);
            _refeitorio = Refeitorio.GetByID(r.refRefeitorio);
        }

        public Utilizador Utilizador
        {
            get
            {
                // Only a non-null result is cached: if the lookup returns null, _ut stays null and
                // every later read queries again.
                if (_ut != null)
                    return _ut;

                _ut = Utilizador.GetByID(r.refUtilizador);
                return _ut;
            }
        }

        public string Nome
        {
            get
            {
                // Reads Utilizador twice; once a user has been found, the second read comes from
                // the cache.
                if (Utilizador == null)
                    return "";
                return Utilizador.Nome;
            }
        }

        public string Processo
        {
            get
            {
                if (Utilizador == null)
                    return "";
                return Utilizador.ProcessoAsString;
            }
        }

        public string Turma
        {
            get
            {
                if (Utilizador == null)
                    return "";
                return Utilizador.TurmaNome;
            }
        }

        public DateTime Data
        {
            get
            {
                return r.Data;
            }
        }

        public string RefeitorioNome
        {
            get
            {
                if (_refeitorio == null)
                    return "";
                return _refeitorio.Nome;
            }
        }

        public string PeriodoNome
        {
            get
            {
                if (_periodo == null)
                    return "";
                return _periodo.Nome;
            }
        }

        public string ProdutoNome
        {
            get
            {
                if (_produto == null)
                    return "";
                return _produto.Descricao;
            }
        }

        public Produto GetProduto()
        {
            return _produto;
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
                // The result is not clamped. With 5 marked, 1 annulled and 2 consumed it is 2, but
                // 1 marked, 1 annulled and 1 consumed gives -1.
                return Marcadas - Anuladas - Consumidas;
            }
        }

        internal QuabeLor.Business.Produtos.Refeicoes.Refeicao GetAsIRefeicao()
        {
            // Returns the same booking instance the viewer was built from, not a copy.
            return r;
        }
    }

    public class RefeicaoViewerList : List<RefeicaoViewer>
    {
        /// <summary>
        /// Adds one viewer per booking in the list's order. Each viewer runs its own three lookups,
        /// so n bookings mean 3n lookups before any user is loaded.
        /// </summary>
        public RefeicaoViewerList(RefeicaoList list) 
        {
            foreach (Refeicao b in (List<Refeicao>) list)
                this.Add(new RefeicaoViewer (b));
        }
    
    }

   
}

using System;
using System.Collections.Generic;
using QuabeLor.Business.Config.RedeSIGE.Refeitorios;
using QuabeLor.Business.Produtos.Refeicoes;
using QuabeLor.Business.Produtos;
namespace QuabeLor.SIGE3.Reports.Refeicoes.EmentaSemanal
{
    /// <summary>
    /// Lista de páginas da ementa semanal
    /// </summary>
    public class ListaPaginas
    {
        Refeitorio _refeitorio;
        Periodo _periodo;
        Produto _produto;
        List<TEmenta> _ementas;

        /// <summary>
        /// Construtor
        /// </summary>
        /// <param name="refeitorio">Refeitório</param>
        /// <param name="periodo">Período</param>
        /// <param name="produto">Produto</param>
        public ListaPaginas(Refeitorio refeitorio, Periodo periodo, Produto produto)
        {
            // Ementas is not set here. It is created on first read.
            this.Refeitorio = refeitorio;
            this.Periodo = periodo;
            this.Produto = produto;

        }

        /// <summary>
        /// Refeitório
        /// </summary>
        public Refeitorio Refeitorio
        {
            get { return _refeitorio; }
            set { _refeitorio = value; }
        }


        /// <summary>
        /// Período
        /// </summary>
        public Periodo Periodo
        {
            get { return _periodo; }
            set { _periodo = value; }
        }


        /// <summary>
        /// Produto
        /// </summary>
        public Produto Produto
        {
            get { return _produto; }
            set { _produto = value; }
        }


        /// <summary>
        /// Ementa
        /// </summary>
        public List<TEmenta> Ementas
        {
            // Never returns null: an unset or null list is replaced by a new empty one on read.
            get { if (_ementas == null) _ementas = new List<TEmenta>(); return _ementas; }
            set { _ementas = value; }
        }

    }

    /// <summary>
    /// Lista de n listas de páginas de ementa semanal
    /// </summary>
    public class ListaPaginasList : List<ListaPaginas>
    {
        /// <summary>
        /// Lista dos items desta lista em genérico
        /// </summary>
        public List<System.Object> AsGeneric
        {
            get { return this.GetAsGeneric(); }
        }

        /// <summary>
        /// Builds a new list on each call. Adding to or removing from it does not change this list,
        /// though the items are the same objects.
        /// </summary>
        private List<System.Object> GetAsGeneric()
        {
            List<System.Object> l = new List<object>();

            for (int i = 0; i < this.Count; i++)
            {
                l.Add(this[i]);
            }

            return l;
        }
    }
}

/*
 * List of products. Its loaders run named stored procedures through LoadFromSP, its static
 * factories build a list on the shared or a given database, and it also filters and sorts in
 * memory. Several members only forward to another (SelectByCodigo, SortByDescricao, OrderByNome,
 * SelectByTipo), so changing their behaviour means changing the method they call. ExcludeByTipo
 * and SelectEscaloes remove rows after loading.
 */
using System;
using QuabeLor.Business.Produtos.Grupos;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Produtos
{
    [Serializable]
    public class ProdutoList : tblProdutoList<Produto>
    {
        /// <summary>
        /// Tira da lista os produtos do tipo dado.
        /// </summary>
        public void ExcludeByTipo(ProdutoTipos tipo)
        {
            // Removes in place, and products of other types keep their order.
            RemoveAll(p => p.Tipo == tipo);
        }

        /// <summary>
        /// Os produtos de uma lista genérica (outros objectos são ignorados).
        /// </summary>
        public static ProdutoList FromGeneric(Sige3Database database, System.Collections.Generic.IEnumerable<object> items)
        {
            ProdutoList list = new ProdutoList(database);
            // Items that are not Produto, including nulls, are skipped, because is gives false for
            // null.
            foreach (object o in items)
                if (o is Produto) list.Add((Produto)o);
            return list;
        }

        public ProdutoList() : base(Sige3AppBase.Database)
        {
        }

        public ProdutoList(Sige3Database database) : base(database)
        {
        }

        public void SelectRowAllOrderCodigo()
        {
            LoadFromSP("tblProduto_SelectRowAllOrderCodigo");
        }

        public void SelectByCodigo(string Codigo)
        {
            SelectRowByCodigo(Codigo);
        }

        public void SelectRowByCodigo(string Codigo)
        {
            // The code is the procedure's only argument, and the list then holds whatever rows it
            // returns.
            LoadFromSP("tblProduto_SelectRowByCodigo", Codigo);
        }

        public void SelectRowByExternalID(string ExternalID)
        {
            LoadFromSP("tblProduto_SelectRowByExternalID", ExternalID);
        }

        public void SelectRowByTipo(int Tipo)
        {
            LoadFromSP("tblProduto_SelectRowByTipo", Tipo);
        }

        public void SelectRowByGrupo(long ProdutoGrupoID)
        {
            LoadFromSP("tblProduto_SelectRowByGrupo", ProdutoGrupoID);
        }

        public void SelectRowActivos()
        {
            // Calls the by-Activo procedure with true as its only parameter.
            LoadFromSP("tblProduto_SelectRowByActivo", true);
        }

        public static ProdutoList SelectAll(Sige3Database database)
        {
            ProdutoList l = new ProdutoList(database);
            l.SelectAll();
            return l;
        }

        /// <summary>
        /// A lista ordenada pela descrição.
        /// </summary>
        public static ProdutoList OrderByNome(ProdutoList lista)
        {
            // Sorts the given list in place and returns the same instance, so the caller's list is
            // reordered too. Descricao is compared under the current culture.
            lista.Sort((a, b) => string.Compare(a.Descricao, b.Descricao, StringComparison.CurrentCulture));
            return lista;
        }

        public static ProdutoList GetAll()
        {
            ProdutoList l = new ProdutoList(Sige3AppBase.Database);
            l.SelectAll();
            return l;
        }

        /// <summary>
        /// O produto com o código dado, null se não há.
        /// </summary>
        public static Produto GetByCodigo(string codigo)
        {
            ProdutoList l = new ProdutoList(Sige3AppBase.Database);
            l.SelectRowByCodigo(codigo);
            // With duplicate codes, the first row returned wins.
            return l.Count > 0 ? l[0] : null;
        }

        public static ProdutoList GetByGrupo(ProdutoGrupo grupo)
        {
            ProdutoList l = new ProdutoList(Sige3AppBase.Database);
            // A null group gives an empty list without a query.
            if (grupo != null) l.SelectRowByGrupo(grupo.ID);
            return l;
        }

        public static ProdutoList SelectByTipo(Sige3Database database, ProdutoTipos tipo)
        {
            ProdutoList l = new ProdutoList(database);
            l.SelectRowByTipo((int)tipo);
            return l;
        }

        /// <summary>
        /// Os produtos de qualquer dos grupos dados, cada um uma vez.
        /// </summary>
        public static ProdutoList SelectByGrupos(Sige3Database database, ProdutoGrupoList grupos)
        {
            ProdutoList l = new ProdutoList(database);
            foreach (ProdutoGrupo g in grupos)
            {
                ProdutoList lg = new ProdutoList(database);
                // Runs one query per group and skips IDs already present. With group A holding
                // products 1 and 2 and group B holding 2 and 3, the result is 1, 2, 3, with
                // product 2 added once.
                lg.SelectRowByGrupo(g.ID);
                foreach (Produto p in lg)
                    if (!l.Contains(p.ID)) l.Add(p);
            }
            return l;
        }
            /// <summary>
        /// Os produtos com preços por escalão (subsidiados).
        /// </summary>
        public void SelectEscaloes()
        {
            // Loads every product, then drops those with an empty Precos, reading Precos for each
            // product.
            SelectAll();
            RemoveAll(p => p.Precos.Count == 0);
        }

        public void SelectByGrupo(ProdutoGrupo grupo)
        {
            // Unlike GetByGrupo, grupo must not be null here.
            SelectRowByGrupo(grupo.ID);
        }

        /// <summary>A posição do produto com o código dado (-1 se nenhum).</summary>
        public int IndexByCodigo(string codigo)
        {
            // Exact, case-sensitive match on Codigo, and the first match wins.
            return FindIndex(p => p.Codigo == codigo);
        }

        public void SortByDescricao()
        {
            // Same as OrderByNome: sorts this list by Descricao in place.
            OrderByNome(this);
        }

        /// <summary>
        /// Ordena esta lista pela descrição.
        /// </summary>
        public void OrderByNome()
        {
            OrderByNome(this);
        }

        /// <summary>Carrega nesta lista os produtos do tipo.</summary>
        public void SelectByTipo(ProdutoTipos tipo)
        {
            // Forwards the enum as its int to SelectRowByTipo.
            SelectRowByTipo((int)tipo);
        }
}
}

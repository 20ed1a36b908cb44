/*
 * Links a copier to the product charged for a copy size and type. It resolves both references on
 * demand, without caching, and exposes the stored size and type codes as integers.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Business.Produtos;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Hardware.Copiers
{
    /// <summary>
    /// Produto vendido por cada cópia de um tamanho e tipo numa fotocopiadora.
    /// </summary>
    [Serializable]
    public class CopierProduto : tblCopierProduto
    {
        public CopierProduto() : base(Sige3AppBase.Database)
        {
        }

        public CopierProduto(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new CopierProdutoList(Database);
        }

        public Copier Copier
        {
            // Builds a new CopierList on this entity's database and uses its GetByID; a reference
            // of 0 returns null without a query.
            get { return refCopier == 0 ? null : new CopierList(Database).GetByID(refCopier); }
        }

        public Produto Produto
        {
            // Produto.GetByID is called without a database, unlike the Copier lookup above.
            get { return refProduto == 0 ? null : Produto.GetByID(refProduto); }
        }

        public string ProdutoNome
        {
            get
            {
                // A separate lookup from the Produto property, so reading both queries twice; the
                // text shown is the product's Descricao.
                Produto p = refProduto == 0 ? null : Produto.GetByID(refProduto);
                return p == null ? "" : p.Descricao;
            }
        }

        public int TamanhoAsInt
        {
            // Pass-through to the stored integer columns; no value is checked or converted.
            get { return Tamanho; }
            set { Tamanho = value; }
        }

        public int TipoCopiaAsInt
        {
            get { return TipoCopia; }
            set { TipoCopia = value; }
        }
    }
}

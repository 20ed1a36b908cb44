/*
 * Maps one tblUtilizadorProdutoPreco row, a per-user price and fine for a product, between a data
 * reader and the parameter lists the base entity uses for inserts and updates. InitFromReader
 * fills every property by column name. FillParametersInsert, FillProperties and FillTypes emit the
 * same six columns in the same order, so the three lists line up index by index.
 * FillParametersUpdate puts the key first and then reuses the insert list.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblUtilizadorProdutoPreco (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblUtilizadorProdutoPreco : DBEntityBase<Sige3Database>, global::QuabeLor.Business.Utilizadores.ProdutosPreco.ItblUtilizadorProdutoPreco
    {
        protected tblUtilizadorProdutoPreco()
        {
        }

        protected tblUtilizadorProdutoPreco(Sige3Database database) : base(database)
        {
        }

        public long UtilizadorProdutoPrecoID { get; set; }
        public long refUtilizador { get; set; }
        public long refProduto { get; set; }
        public decimal Preco { get; set; }
        public decimal Multa { get; set; }
        public bool MultaActiva { get; set; }
        public override Deleteds deleted { get; set; }

        /// <summary>
        /// ID is an alias for UtilizadorProdutoPrecoID, so the base class and the column-specific
        /// property always read and write the same value.
        /// </summary>
        public override long ID
        {
            get { return UtilizadorProdutoPrecoID; }
            set { UtilizadorProdutoPrecoID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            UtilizadorProdutoPrecoID = dr.GetInt64(dr.GetOrdinal("UtilizadorProdutoPrecoID"));
            refUtilizador = dr.GetInt64(dr.GetOrdinal("refUtilizador"));
            refProduto = dr.GetInt64(dr.GetOrdinal("refProduto"));
            Preco = dr.GetDecimal(dr.GetOrdinal("Preco"));
            Multa = dr.GetDecimal(dr.GetOrdinal("Multa"));
            MultaActiva = dr.GetBoolean(dr.GetOrdinal("MultaActiva"));
            // deleted is stored as an integer and cast back to Deleteds; the cast accepts any
            // integer, with no range check.
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            Parameters.Add(refUtilizador);
            Parameters.Add(refProduto);
            Parameters.Add(Preco);
            Parameters.Add(Multa);
            Parameters.Add(MultaActiva);
            // This is the sixth value, matching "deleted" and typeof(int) at the same position in
            // FillProperties and FillTypes; a new column must go at the same index in all three.
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The update list is the key followed by the six insert values, seven in all.
            Parameters.Add(UtilizadorProdutoPrecoID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refUtilizador", "refProduto", "Preco", "Multa", "MultaActiva", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(decimal), typeof(decimal), typeof(bool), typeof(int) });
        }

        public override string DisplayName
        {
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            return ID != 0;
        }

        public override bool NoError
        {
            get { return true; }
        }

        public override string ErrorMsg()
        {
            return "";
        }
    }
}

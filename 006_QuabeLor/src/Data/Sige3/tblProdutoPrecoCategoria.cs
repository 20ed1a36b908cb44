/*
 * Maps one tblProdutoPrecoCategoria row between the reader and the object: Preco with its
 * refTaxaIVA and IVAIncluido flag, the MultaActiva and MultaPreco pair, and the
 * refUtilizadorClasse and refTabelaPreco references. InitFromReader reads all fourteen columns
 * with no DBNull checks. FillParametersInsert, FillProperties and FillTypes give twelve
 * index-aligned entries, and FillParametersUpdate puts ProdutoPrecoCategoriaID ahead of them.
 * Every save restamps PC and USR from the database object, and UPD is never sent.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblProdutoPrecoCategoria (prices of a product per user class or price table; escrita à mão, ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblProdutoPrecoCategoria : DBEntityBase<Sige3Database>
    {
        protected tblProdutoPrecoCategoria()
        {
        }

        protected tblProdutoPrecoCategoria(Sige3Database database) : base(database)
        {
        }

        public long ProdutoPrecoCategoriaID { get; set; }
        public long refProduto { get; set; }
        /// <summary>
        /// Tipo is stored next to both refUtilizadorClasse and refTabelaPreco, but this class never
        /// reads Tipo to pick one of them, so both references are always read and sent.
        /// </summary>
        public int Tipo { get; set; }
        public long refUtilizadorClasse { get; set; }
        public long refTabelaPreco { get; set; }
        public decimal Preco { get; set; }
        public long refTaxaIVA { get; set; }
        /// <summary>
        /// IVAIncluido only records a flag about Preco and refTaxaIVA; no tax amount is computed
        /// from it here.
        /// </summary>
        public bool IVAIncluido { get; set; }
        public bool MultaActiva { get; set; }
        /// <summary>
        /// MultaPreco is stored and sent whatever MultaActiva says; nothing in this class consults
        /// the flag.
        /// </summary>
        public decimal MultaPreco { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return ProdutoPrecoCategoriaID; }
            set { ProdutoPrecoCategoriaID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            ProdutoPrecoCategoriaID = dr.GetInt64(dr.GetOrdinal("ProdutoPrecoCategoriaID"));
            refProduto = dr.GetInt64(dr.GetOrdinal("refProduto"));
            Tipo = dr.GetInt32(dr.GetOrdinal("Tipo"));
            refUtilizadorClasse = dr.GetInt64(dr.GetOrdinal("refUtilizadorClasse"));
            refTabelaPreco = dr.GetInt64(dr.GetOrdinal("refTabelaPreco"));
            Preco = dr.GetDecimal(dr.GetOrdinal("Preco"));
            refTaxaIVA = dr.GetInt64(dr.GetOrdinal("refTaxaIVA"));
            // The two flags are read with GetBoolean, so the column must come back as a boolean
            // type for the reader.
            IVAIncluido = dr.GetBoolean(dr.GetOrdinal("IVAIncluido"));
            MultaActiva = dr.GetBoolean(dr.GetOrdinal("MultaActiva"));
            MultaPreco = dr.GetDecimal(dr.GetOrdinal("MultaPreco"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // Restamped on every save, insert or update, replacing the PC and USR read from the
            // row.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refProduto);
            Parameters.Add(Tipo);
            Parameters.Add(refUtilizadorClasse);
            Parameters.Add(refTabelaPreco);
            Parameters.Add(Preco);
            Parameters.Add(refTaxaIVA);
            // The two bools go in at indexes 6 and 7, matching typeof(bool) there in FillTypes;
            // moving one means moving its name and type too.
            Parameters.Add(IVAIncluido);
            Parameters.Add(MultaActiva);
            Parameters.Add(MultaPreco);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // An update sends thirteen entries: the key, then the twelve insert values.
            Parameters.Add(ProdutoPrecoCategoriaID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refProduto", "Tipo", "refUtilizadorClasse", "refTabelaPreco", "Preco", "refTaxaIVA", "IVAIncluido", "MultaActiva", "MultaPreco", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(int), typeof(long), typeof(long), typeof(decimal), typeof(long), typeof(bool), typeof(bool), typeof(decimal), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // No text column exists, so the key is shown, "0" until an ID is set.
            get { return ProdutoPrecoCategoriaID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // Deletion is refused only while ID is 0.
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

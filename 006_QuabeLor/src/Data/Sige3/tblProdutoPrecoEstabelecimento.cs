/*
 * Maps one per-establishment product price row to an entity and back. InitFromReader copies each
 * column by name into the properties. FillParametersInsert, FillProperties and FillTypes describe
 * the writable columns as three parallel lists in the same order, and FillParametersUpdate puts
 * the key in front of that same list. PC and USR are stamped from the database object on every
 * write, while UPD is only read.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblProdutoPrecoEstabelecimento (prices of a product per establishment; escrita à mão, ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblProdutoPrecoEstabelecimento : DBEntityBase<Sige3Database>
    {
        protected tblProdutoPrecoEstabelecimento()
        {
        }

        protected tblProdutoPrecoEstabelecimento(Sige3Database database) : base(database)
        {
        }

        public long ProdutoPrecoEstabelecimentoID { get; set; }
        public long refProduto { get; set; }
        public long refEstabelecimento { get; set; }
        public decimal Preco { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return ProdutoPrecoEstabelecimentoID; }
            set { ProdutoPrecoEstabelecimentoID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            ProdutoPrecoEstabelecimentoID = dr.GetInt64(dr.GetOrdinal("ProdutoPrecoEstabelecimentoID"));
            refProduto = dr.GetInt64(dr.GetOrdinal("refProduto"));
            refEstabelecimento = dr.GetInt64(dr.GetOrdinal("refEstabelecimento"));
            Preco = dr.GetDecimal(dr.GetOrdinal("Preco"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            // deleted is stored as an integer column and cast to the Deleteds enum.
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        /// <summary>
        /// PC and USR are replaced with Database.GetPC() and GetUSR() before being added, so any
        /// values the caller set are overwritten. The six values must stay in the order of
        /// FillProperties and FillTypes.
        /// </summary>
        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refProduto);
            Parameters.Add(refEstabelecimento);
            Parameters.Add(Preco);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        /// <summary>
        /// The key goes first, then the insert values, so an update also restamps PC and USR.
        /// </summary>
        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            Parameters.Add(ProdutoPrecoEstabelecimentoID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refProduto", "refEstabelecimento", "Preco", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(decimal), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            get { return ProdutoPrecoEstabelecimentoID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        /// <summary>
        /// A row whose ID is still 0, such as a new instance not yet inserted, reports that it
        /// can't be deleted.
        /// </summary>
        public override bool CanDelete()
        {
            return ID != 0;
        }

        /// <summary>
        /// Always true, and ErrorMsg is always empty, since no field check is done here.
        /// </summary>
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

/*
 * Maps a tblProdutoPrecoTipos row (a key with a flag and a decimal amount) to an entity and back.
 * Unlike the other price tables it has no PC, UPD or USR columns, so writes send only MultaActiva,
 * MultaPreco and deleted. FillParametersInsert, FillProperties and FillTypes list those three
 * columns in the same order, and an update puts the key in front.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblProdutoPrecoTipos (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblProdutoPrecoTipos : DBEntityBase<Sige3Database>
    {
        protected tblProdutoPrecoTipos()
        {
        }

        protected tblProdutoPrecoTipos(Sige3Database database) : base(database)
        {
        }

        public long ProdutoPrecoTiposID { get; set; }
        public bool MultaActiva { get; set; }
        public decimal MultaPreco { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return ProdutoPrecoTiposID; }
            set { ProdutoPrecoTiposID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            // Every column is read directly, with no DBNull check, including the bool and the
            // decimal.
            ProdutoPrecoTiposID = dr.GetInt64(dr.GetOrdinal("ProdutoPrecoTiposID"));
            MultaActiva = dr.GetBoolean(dr.GetOrdinal("MultaActiva"));
            MultaPreco = dr.GetDecimal(dr.GetOrdinal("MultaPreco"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            Parameters.Add(MultaActiva);
            Parameters.Add(MultaPreco);
            Parameters.Add((int)deleted);
        }

        /// <summary>
        /// ProdutoPrecoTiposID goes first, then the same three values as an insert.
        /// </summary>
        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            Parameters.Add(ProdutoPrecoTiposID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "MultaActiva", "MultaPreco", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(bool), typeof(decimal), typeof(int) });
        }

        /// <summary>
        /// There is no name column, so the key's digits serve as the display text; for example, ID
        /// 7 gives "7".
        /// </summary>
        public override string DisplayName
        {
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        /// <summary>
        /// False for a row whose ID is still 0, as in a new instance.
        /// </summary>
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

/*
 * Maps one tblCopierProduto row, linking a copier reference to a product reference with a size and
 * a copy type, to an object and back again. InitFromReader reads every column by name and checks
 * none of them for DBNull. The write methods give their values in the same order as FillProperties
 * and FillTypes, and each write takes PC and USR from the database. The class implements
 * ItblCopierProduto, which shows deleted as an int.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblCopierProduto (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblCopierProduto : DBEntityBase<Sige3Database>, global::QuabeLor.Business.ItblCopierProduto
    {
        protected tblCopierProduto()
        {
        }

        protected tblCopierProduto(Sige3Database database) : base(database)
        {
        }

        public long CopierProdutoID { get; set; }
        public long PC { get; set; }
        public long refCopier { get; set; }
        public long refProduto { get; set; }
        public int Tamanho { get; set; }
        public int TipoCopia { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }
        /// <summary>
        /// The explicit interface view converts between int and Deleteds in both directions without
        /// any check.
        /// </summary>
        int global::QuabeLor.Business.ItblCopierProduto.deleted
        {
            get { return (int)deleted; }
            set { deleted = (Deleteds)value; }
        }

        public override long ID
        {
            get { return CopierProdutoID; }
            set { CopierProdutoID = value; }
        }

        /// <summary>
        /// Every column here is numeric or a date, and none is checked for DBNull. The method
        /// always returns true.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            CopierProdutoID = dr.GetInt64(dr.GetOrdinal("CopierProdutoID"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            refCopier = dr.GetInt64(dr.GetOrdinal("refCopier"));
            refProduto = dr.GetInt64(dr.GetOrdinal("refProduto"));
            Tamanho = dr.GetInt32(dr.GetOrdinal("Tamanho"));
            TipoCopia = dr.GetInt32(dr.GetOrdinal("TipoCopia"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        /// <summary>
        /// Gives seven values: PC, refCopier, refProduto, Tamanho, TipoCopia, USR, deleted. This
        /// matches FillProperties and FillTypes position by position. UPD and the ID are not
        /// included.
        /// </summary>
        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // These values replace whatever PC and USR the object held, on updates too, since
            // FillParametersUpdate calls this method.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(PC);
            Parameters.Add(refCopier);
            Parameters.Add(refProduto);
            Parameters.Add(Tamanho);
            Parameters.Add(TipoCopia);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The ID comes first, so an update sends eight values. For example, ID 5 gives [5, PC,
            // refCopier, refProduto, Tamanho, TipoCopia, USR, deleted].
            Parameters.Add(CopierProdutoID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "PC", "refCopier", "refProduto", "Tamanho", "TipoCopia", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(long), typeof(int), typeof(int), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // There is no name column, so the ID's text is used; ID 12 shows as "12".
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // Returns false while ID is still 0.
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

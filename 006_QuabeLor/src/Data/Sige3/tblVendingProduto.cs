/*
 * Maps one tblVendingProduto row to properties and back. InitFromReader reads columns by name. The
 * Fill methods build and describe the seven positional save values in one shared order, so adding
 * a column means editing all of them together. VendingProdutoID serves as the inherited ID, and
 * deleted is exposed both as the Deleteds enum and, through the interface, as an int.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblVendingProduto (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblVendingProduto : DBEntityBase<Sige3Database>, global::QuabeLor.Business.ItblVendingProduto
    {
        protected tblVendingProduto()
        {
        }

        protected tblVendingProduto(Sige3Database database) : base(database)
        {
        }

        public string Codigo { get; set; }
        public string Nome { get; set; }
        public long PC { get; set; }
        public long refProduto { get; set; }
        public long refVending { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public long VendingProdutoID { get; set; }
        public override Deleteds deleted { get; set; }
        /// <summary>
        /// Explicit interface member that exposes deleted to ItblVendingProduto callers as a plain
        /// int, casting to and from Deleteds on every access.
        /// </summary>
        int global::QuabeLor.Business.ItblVendingProduto.deleted
        {
            get { return (int)deleted; }
            set { deleted = (Deleteds)value; }
        }

        public override long ID
        {
            get { return VendingProdutoID; }
            set { VendingProdutoID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            // Only Codigo and Nome tolerate NULL, and they become null strings; the other columns
            // are read with typed getters and no DBNull check.
            Codigo = dr.IsDBNull(dr.GetOrdinal("Codigo")) ? null : dr.GetString(dr.GetOrdinal("Codigo"));
            Nome = dr.IsDBNull(dr.GetOrdinal("Nome")) ? null : dr.GetString(dr.GetOrdinal("Nome"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            refProduto = dr.GetInt64(dr.GetOrdinal("refProduto"));
            refVending = dr.GetInt64(dr.GetOrdinal("refVending"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            VendingProdutoID = dr.GetInt64(dr.GetOrdinal("VendingProdutoID"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are replaced with the database's values before being queued, on both
            // insert and update, so the object ends up holding what was saved.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            // Seven values in the order of FillProperties and FillTypes; UPD and VendingProdutoID
            // are left out.
            Parameters.Add(Codigo);
            Parameters.Add(Nome);
            Parameters.Add(PC);
            Parameters.Add(refProduto);
            Parameters.Add(refVending);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The key goes first, then the seven insert values, so an update sends eight
            // parameters.
            Parameters.Add(VendingProdutoID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Codigo", "Nome", "PC", "refProduto", "refVending", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(string), typeof(string), typeof(long), typeof(long), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            get { return Nome; }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // Only a row with a nonzero key may be deleted; updates are always allowed and no
            // validation error is ever reported.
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

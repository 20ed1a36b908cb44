/*
 * Maps a tblGestaoEspacosProdutoLocal row, which links refacessolocal to refProdutoGrupo, to an
 * object and back. Reading goes by column name, while writing goes by position. The five insert
 * values, the five names in FillProperties and the five types in FillTypes must line up one to
 * one. The key is left out of inserts and put first on updates, and UPD is only read.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblGestaoEspacosProdutoLocal (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblGestaoEspacosProdutoLocal : DBEntityBase<Sige3Database>
    {
        protected tblGestaoEspacosProdutoLocal()
        {
        }

        protected tblGestaoEspacosProdutoLocal(Sige3Database database) : base(database)
        {
        }

        public long GestaoEspacosProdutoLocalID { get; set; }
        public long refacessolocal { get; set; }
        public long refProdutoGrupo { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return GestaoEspacosProdutoLocalID; }
            set { GestaoEspacosProdutoLocalID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            // Every column is read without a DBNull check.
            GestaoEspacosProdutoLocalID = dr.GetInt64(dr.GetOrdinal("GestaoEspacosProdutoLocalID"));
            refacessolocal = dr.GetInt64(dr.GetOrdinal("refacessolocal"));
            refProdutoGrupo = dr.GetInt64(dr.GetOrdinal("refProdutoGrupo"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR on the entity are replaced from the database object before being queued,
            // so every save stamps them anew.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refacessolocal);
            Parameters.Add(refProdutoGrupo);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // Key first, then the five insert values: six parameters in total.
            Parameters.Add(GestaoEspacosProdutoLocalID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refacessolocal", "refProdutoGrupo", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // deleted is int here because FillParametersInsert sends (int)deleted.
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // No name column exists, so the key is shown as text; for example, ID 17 gives "17".
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // Only an ID of 0 blocks deletion.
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

/*
 * Maps one corMenuAplicacaoGestor row, with its chave, Designacao, Ordem and
 * RefcorMenuAplicacaoGestorID fields, between a data reader and the parameter lists used to store
 * it. InitFromReader reads each column by name into the properties. FillParametersInsert,
 * FillProperties and FillTypes must keep the same seven fields in the same order, and
 * FillParametersUpdate puts corMenuAplicacaoGestorID before them. PC and USR are refreshed from
 * the database on every write.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela corMenuAplicacaoGestor (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class corMenuAplicacaoGestor : DBEntityBase<Sige3Database>, global::QuabeLor.Business.IcorMenuAplicacaoGestor
    {
        protected corMenuAplicacaoGestor()
        {
        }

        protected corMenuAplicacaoGestor(Sige3Database database) : base(database)
        {
        }

        public int chave { get; set; }
        public long corMenuAplicacaoGestorID { get; set; }
        public string Designacao { get; set; }
        public int Ordem { get; set; }
        public long PC { get; set; }
        public long RefcorMenuAplicacaoGestorID { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }
        /// <summary>
        /// deleted crosses the business interface as an int, with unchecked casts both ways.
        /// </summary>
        int global::QuabeLor.Business.IcorMenuAplicacaoGestor.deleted
        {
            get { return (int)deleted; }
            set { deleted = (Deleteds)value; }
        }

        /// <summary>
        /// ID aliases corMenuAplicacaoGestorID, so both always hold the same value.
        /// </summary>
        public override long ID
        {
            get { return corMenuAplicacaoGestorID; }
            set { corMenuAplicacaoGestorID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            chave = dr.GetInt32(dr.GetOrdinal("chave"));
            corMenuAplicacaoGestorID = dr.GetInt64(dr.GetOrdinal("corMenuAplicacaoGestorID"));
            // Only Designacao is checked for DBNull; it then becomes null.
            Designacao = dr.IsDBNull(dr.GetOrdinal("Designacao")) ? null : dr.GetString(dr.GetOrdinal("Designacao"));
            Ordem = dr.GetInt32(dr.GetOrdinal("Ordem"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            RefcorMenuAplicacaoGestorID = dr.GetInt64(dr.GetOrdinal("RefcorMenuAplicacaoGestorID"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // Values the caller put in PC and USR are replaced with the database's here, before
            // being added.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(chave);
            Parameters.Add(Designacao);
            Parameters.Add(Ordem);
            Parameters.Add(PC);
            Parameters.Add(RefcorMenuAplicacaoGestorID);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // For example, key 5 gives [5, chave, Designacao, Ordem, PC,
            // RefcorMenuAplicacaoGestorID, USR, deleted].
            Parameters.Add(corMenuAplicacaoGestorID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "chave", "Designacao", "Ordem", "PC", "RefcorMenuAplicacaoGestorID", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // Types line up with FillProperties: chave int, Designacao string, Ordem int, PC long,
            // RefcorMenuAplicacaoGestorID long, USR long, deleted int.
            tipos.AddRange(new[] { typeof(int), typeof(string), typeof(int), typeof(long), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // Shows Designacao, which is null when the column was NULL.
            get { return Designacao; }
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

/*
 * Maps one tblSalaBloco row, with ExternalID, Nome and a refAcessoLocal reference, between a data
 * reader and ordered parameter lists. The update list is the insert list with SalaBlocoID in
 * front. FillProperties and FillTypes give the same six columns in insert order. PC and USR are
 * stamped from Database on each write, and UPD is only read.
 */
using System;
using System.Collections.Generic;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblSalaBloco (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblSalaBloco : DBEntityBase<Sige3Database>
    {
        protected tblSalaBloco()
        {
        }

        protected tblSalaBloco(Sige3Database database) : base(database)
        {
        }

        public long SalaBlocoID { get; set; }
        public string ExternalID { get; set; }
        public string Nome { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }
        /// <summary>
        /// refAcessoLocal sits after deleted in every list here, not before PC as the other
        /// references do in this folder, so new columns must be placed with care to keep the three
        /// lists aligned.
        /// </summary>
        public long refAcessoLocal { get; set; }

        public override long ID
        {
            get { return SalaBlocoID; }
            set { SalaBlocoID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            SalaBlocoID = dr.GetInt64(dr.GetOrdinal("SalaBlocoID"));
            // NULL ExternalID or Nome becomes null; refAcessoLocal is read with no NULL check.
            ExternalID = dr.IsDBNull(dr.GetOrdinal("ExternalID")) ? null : dr.GetString(dr.GetOrdinal("ExternalID"));
            Nome = dr.IsDBNull(dr.GetOrdinal("Nome")) ? null : dr.GetString(dr.GetOrdinal("Nome"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            refAcessoLocal = dr.GetInt64(dr.GetOrdinal("refAcessoLocal"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are replaced from Database on every insert and update.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(ExternalID);
            Parameters.Add(Nome);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
            // Last of six values; its position matches "refAcessoLocal" at the end of
            // FillProperties and typeof(long) at the end of FillTypes.
            Parameters.Add(refAcessoLocal);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // SalaBlocoID then the six insert values, seven parameters.
            Parameters.Add(SalaBlocoID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "ExternalID", "Nome", "PC", "USR", "deleted", "refAcessoLocal" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(string), typeof(string), typeof(long), typeof(long), typeof(int), typeof(long) });
        }

        public override string DisplayName
        {
            // Displays Nome, which is null when the column was NULL.
            get { return Nome; }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // A bloco whose ID is still 0 cannot be deleted.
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

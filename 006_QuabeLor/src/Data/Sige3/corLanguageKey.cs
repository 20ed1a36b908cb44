/*
 * Maps one corLanguageKey row, a Chave text with its ID, to properties and back. InitFromReader
 * reads by column name. FillParametersInsert builds the four-value list Chave, PC, USR, deleted,
 * which FillProperties and FillTypes mirror slot for slot, and FillParametersUpdate puts
 * LanguageKeyID in front. Writing first restamps PC and USR from the database object.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela corLanguageKey (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class corLanguageKey : DBEntityBase<Sige3Database>, global::QuabeLor.Business.IcorLanguageKey
    {
        protected corLanguageKey()
        {
        }

        protected corLanguageKey(Sige3Database database) : base(database)
        {
        }

        public string Chave { get; set; }
        public long LanguageKeyID { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }
        int global::QuabeLor.Business.IcorLanguageKey.deleted
        {
            get { return (int)deleted; }
            set { deleted = (Deleteds)value; }
        }

        /// <summary>
        /// Alias for LanguageKeyID, so both names always hold the same number.
        /// </summary>
        public override long ID
        {
            get { return LanguageKeyID; }
            set { LanguageKeyID = value; }
        }

        /// <summary>
        /// Only Chave is null-checked; the other columns must hold a value. Always returns true.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            Chave = dr.IsDBNull(dr.GetOrdinal("Chave")) ? null : dr.GetString(dr.GetOrdinal("Chave"));
            LanguageKeyID = dr.GetInt64(dr.GetOrdinal("LanguageKeyID"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // Stamping here means both insert and update leave the entity with the database's
            // current PC and USR.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(Chave);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // An update sends five values, with LanguageKeyID at index 0 and Chave at index 1.
            Parameters.Add(LanguageKeyID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Chave", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(string), typeof(long), typeof(long), typeof(int) });
        }

        /// <summary>
        /// Uses the numeric ID rather than Chave. For example, LanguageKeyID 42 displays as "42",
        /// and a key whose ID is still 0 displays as "0".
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
        /// Deletion is blocked while ID is still 0.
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

/*
 * Maps one corLanguageTranslate row between a data reader, the entity's properties and the
 * parameter lists used to write it back. InitFromReader reads every column by name.
 * FillParametersInsert, FillProperties and FillTypes emit parallel lists in one shared order, and
 * FillParametersUpdate puts the key in front of that same list. PC and USR are refilled from the
 * database on every write, while UPD is read but never written.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela corLanguageTranslate (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class corLanguageTranslate : DBEntityBase<Sige3Database>, global::QuabeLor.Business.IcorLanguageTranslate
    {
        protected corLanguageTranslate()
        {
        }

        protected corLanguageTranslate(Sige3Database database) : base(database)
        {
        }

        public int Confirmada { get; set; }
        public long LanguageTranslateID { get; set; }
        public long PC { get; set; }
        public long refLanguage { get; set; }
        public long refLanguageKey { get; set; }
        public string Txt { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }
        /// <summary>
        /// Exposes deleted to the business interface as an int; the cast back to Deleteds accepts
        /// any integer, as C# enum casts do not check that the value is a defined member.
        /// </summary>
        int global::QuabeLor.Business.IcorLanguageTranslate.deleted
        {
            get { return (int)deleted; }
            set { deleted = (Deleteds)value; }
        }

        /// <summary>
        /// ID is an alias for LanguageTranslateID, so setting either changes both.
        /// </summary>
        public override long ID
        {
            get { return LanguageTranslateID; }
            set { LanguageTranslateID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            Confirmada = dr.GetInt32(dr.GetOrdinal("Confirmada"));
            LanguageTranslateID = dr.GetInt64(dr.GetOrdinal("LanguageTranslateID"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            refLanguage = dr.GetInt64(dr.GetOrdinal("refLanguage"));
            refLanguageKey = dr.GetInt64(dr.GetOrdinal("refLanguageKey"));
            // Txt is the only column here checked for DBNull; a NULL is kept as a null string.
            Txt = dr.IsDBNull(dr.GetOrdinal("Txt")) ? null : dr.GetString(dr.GetOrdinal("Txt"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // Overwrites PC and USR with the values the database reports before they are added, so
            // whatever the caller set on them is discarded; FillParametersUpdate also goes through
            // here.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(Confirmada);
            Parameters.Add(PC);
            Parameters.Add(refLanguage);
            Parameters.Add(refLanguageKey);
            Parameters.Add(Txt);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The key goes first, then the seven insert values, e.g. ID 42 gives [42, Confirmada,
            // PC, refLanguage, refLanguageKey, Txt, USR, deleted].
            Parameters.Add(LanguageTranslateID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            // Names, types and insert values must stay in the same order and count (seven each):
            // Confirmada/int first, deleted/int last.
            propriedades.AddRange(new[] { "Confirmada", "PC", "refLanguage", "refLanguageKey", "Txt", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(int), typeof(long), typeof(long), typeof(long), typeof(string), typeof(long), typeof(int) });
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

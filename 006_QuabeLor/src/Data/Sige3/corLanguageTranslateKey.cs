/*
 * Maps one corLanguageTranslateKey row, which carries a Chave text beside the translation fields,
 * between a data reader and the parameter lists used to write it. Unlike corLanguageTranslate it
 * has no PC, USR or UPD columns, so nothing is taken from the database object on write.
 * FillParametersInsert, FillProperties and FillTypes must agree in order and count, and
 * FillParametersUpdate puts the key in front.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela corLanguageTranslateKey (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class corLanguageTranslateKey : DBEntityBase<Sige3Database>, global::QuabeLor.Business.IcorLanguageTranslateKey
    {
        protected corLanguageTranslateKey()
        {
        }

        protected corLanguageTranslateKey(Sige3Database database) : base(database)
        {
        }

        public int Confirmada { get; set; }
        public long LanguageTranslateID { get; set; }
        public long refLanguage { get; set; }
        public long refLanguageKey { get; set; }
        public string Txt { get; set; }
        public string Chave { get; set; }
        public override Deleteds deleted { get; set; }

        /// <summary>
        /// ID reads and writes LanguageTranslateID, the same key property name that
        /// corLanguageTranslate uses.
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
            refLanguage = dr.GetInt64(dr.GetOrdinal("refLanguage"));
            refLanguageKey = dr.GetInt64(dr.GetOrdinal("refLanguageKey"));
            // Txt and Chave are the nullable columns; DBNull becomes a null string, and the other
            // columns are read without a null check.
            Txt = dr.IsDBNull(dr.GetOrdinal("Txt")) ? null : dr.GetString(dr.GetOrdinal("Txt"));
            Chave = dr.IsDBNull(dr.GetOrdinal("Chave")) ? null : dr.GetString(dr.GetOrdinal("Chave"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            Parameters.Add(Confirmada);
            Parameters.Add(refLanguage);
            Parameters.Add(refLanguageKey);
            Parameters.Add(Txt);
            Parameters.Add(Chave);
            // deleted is sent as its int value, matching the typeof(int) in FillTypes.
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The update list is the key plus the six insert values, e.g. ID 7 gives [7,
            // Confirmada, refLanguage, refLanguageKey, Txt, Chave, deleted].
            Parameters.Add(LanguageTranslateID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Confirmada", "refLanguage", "refLanguageKey", "Txt", "Chave", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(int), typeof(long), typeof(long), typeof(string), typeof(string), typeof(int) });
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
            // A row with ID 0 cannot be deleted, while CanUpdate places no condition at all.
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

/*
 * Maps one corOperador row, holding usern, pw, refLanguage, refUtilizador and PostoFilterActive,
 * between a data reader and the parameter lists used to store it. InitFromReader reads columns by
 * name. FillParametersInsert, FillProperties and FillTypes must list the same eight fields in one
 * order, and FillParametersUpdate puts OperadorID in front. PC and USR are overwritten from the
 * database on each write, and UPD is read but never sent.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela corOperador (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class corOperador : DBEntityBase<Sige3Database>, global::QuabeLor.Business.IcorOperador
    {
        protected corOperador()
        {
        }

        protected corOperador(Sige3Database database) : base(database)
        {
        }

        public long OperadorID { get; set; }
        public long PC { get; set; }
        public bool PostoFilterActive { get; set; }
        public string pw { get; set; }
        public long refLanguage { get; set; }
        public long refUtilizador { get; set; }
        public DateTime UPD { get; set; }
        public string usern { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }
        /// <summary>
        /// Explicit interface view of deleted as an int; the casts are unchecked both ways.
        /// </summary>
        int global::QuabeLor.Business.IcorOperador.deleted
        {
            get { return (int)deleted; }
            set { deleted = (Deleteds)value; }
        }

        /// <summary>
        /// ID aliases OperadorID.
        /// </summary>
        public override long ID
        {
            get { return OperadorID; }
            set { OperadorID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            OperadorID = dr.GetInt64(dr.GetOrdinal("OperadorID"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            // PostoFilterActive is read with GetBoolean and sent as a bool, matching typeof(bool)
            // in FillTypes.
            PostoFilterActive = dr.GetBoolean(dr.GetOrdinal("PostoFilterActive"));
            // pw and usern are the only nullable columns; DBNull becomes a null string.
            pw = dr.IsDBNull(dr.GetOrdinal("pw")) ? null : dr.GetString(dr.GetOrdinal("pw"));
            refLanguage = dr.GetInt64(dr.GetOrdinal("refLanguage"));
            refUtilizador = dr.GetInt64(dr.GetOrdinal("refUtilizador"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            usern = dr.IsDBNull(dr.GetOrdinal("usern")) ? null : dr.GetString(dr.GetOrdinal("usern"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR get the database's values here, so a caller cannot choose them; this also
            // runs on update.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(PC);
            Parameters.Add(PostoFilterActive);
            Parameters.Add(pw);
            Parameters.Add(refLanguage);
            Parameters.Add(refUtilizador);
            Parameters.Add(usern);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // For example, OperadorID 9 gives [9, PC, PostoFilterActive, pw, refLanguage,
            // refUtilizador, usern, USR, deleted].
            Parameters.Add(OperadorID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            // Keep this order in step with FillTypes and FillParametersInsert: eight entries, PC
            // first, deleted last.
            propriedades.AddRange(new[] { "PC", "PostoFilterActive", "pw", "refLanguage", "refUtilizador", "usern", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(bool), typeof(string), typeof(long), typeof(long), typeof(string), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // Shows the numeric ID, not usern.
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // A row whose ID is 0 cannot be deleted.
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

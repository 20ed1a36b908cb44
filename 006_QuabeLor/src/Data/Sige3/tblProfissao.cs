/*
 * Maps a profession row, with a description and a second text code, to an entity and back, and
 * also exposes it through ItblProfissao. InitFromReader reads the text columns with a DBNull check
 * and the rest directly. FillParametersInsert, FillProperties and FillTypes list the five writable
 * columns in one order, and an update puts ProfissaoID in front. PC and USR are restamped from the
 * database object on each write.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblProfissao (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblProfissao : DBEntityBase<Sige3Database>, global::QuabeLor.Business.ItblProfissao
    {
        protected tblProfissao()
        {
        }

        protected tblProfissao(Sige3Database database) : base(database)
        {
        }

        public string Descricao { get; set; }
        public string ID_Prof_2 { get; set; }
        public long PC { get; set; }
        public long ProfissaoID { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }
        /// <summary>
        /// ItblProfissao sees deleted as an int. This explicit implementation casts to and from the
        /// Deleteds value, so both views share one backing property.
        /// </summary>
        int global::QuabeLor.Business.ItblProfissao.deleted
        {
            get { return (int)deleted; }
            set { deleted = (Deleteds)value; }
        }

        public override long ID
        {
            get { return ProfissaoID; }
            set { ProfissaoID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            // A NULL Descricao or ID_Prof_2 becomes a null string, and a null string is added to
            // the parameter list as null when written.
            Descricao = dr.IsDBNull(dr.GetOrdinal("Descricao")) ? null : dr.GetString(dr.GetOrdinal("Descricao"));
            ID_Prof_2 = dr.IsDBNull(dr.GetOrdinal("ID_Prof_2")) ? null : dr.GetString(dr.GetOrdinal("ID_Prof_2"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            ProfissaoID = dr.GetInt64(dr.GetOrdinal("ProfissaoID"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(Descricao);
            Parameters.Add(ID_Prof_2);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        /// <summary>
        /// The key goes first, then the five insert values.
        /// </summary>
        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            Parameters.Add(ProfissaoID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Descricao", "ID_Prof_2", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(string), typeof(string), typeof(long), typeof(long), typeof(int) });
        }

        /// <summary>
        /// Descricao is the display text, so a row with a NULL description shows as null.
        /// </summary>
        public override string DisplayName
        {
            get { return Descricao; }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        /// <summary>
        /// A row whose ProfissaoID is still 0 can't be deleted.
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

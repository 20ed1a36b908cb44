/*
 * Maps one tblPICarta row, with Nome, Titulo, Assunto, Texto, Assinatura and Ficheiro text columns
 * plus the audit columns, between a data reader and positional parameter lists. The six text
 * columns may be NULL in the row and then stay null here. FillParametersInsert, FillProperties and
 * FillTypes list the same nine columns in the same order, and updates put PICartaID in front of
 * them.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblPICarta (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblPICarta : DBEntityBase<Sige3Database>
    {
        protected tblPICarta()
        {
        }

        protected tblPICarta(Sige3Database database) : base(database)
        {
        }

        public long PICartaID { get; set; }
        public string Nome { get; set; }
        public string Titulo { get; set; }
        public string Assunto { get; set; }
        public string Texto { get; set; }
        public string Assinatura { get; set; }
        public string Ficheiro { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        /// <summary>
        /// ID and PICartaID are the same stored value.
        /// </summary>
        public override long ID
        {
            get { return PICartaID; }
            set { PICartaID = value; }
        }

        /// <summary>
        /// Each string column is tested with IsDBNull first and becomes null when the row holds
        /// NULL, which looks up its ordinal twice. The numeric, date and deleted columns are read
        /// without that test.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            PICartaID = dr.GetInt64(dr.GetOrdinal("PICartaID"));
            Nome = dr.IsDBNull(dr.GetOrdinal("Nome")) ? null : dr.GetString(dr.GetOrdinal("Nome"));
            Titulo = dr.IsDBNull(dr.GetOrdinal("Titulo")) ? null : dr.GetString(dr.GetOrdinal("Titulo"));
            Assunto = dr.IsDBNull(dr.GetOrdinal("Assunto")) ? null : dr.GetString(dr.GetOrdinal("Assunto"));
            Texto = dr.IsDBNull(dr.GetOrdinal("Texto")) ? null : dr.GetString(dr.GetOrdinal("Texto"));
            Assinatura = dr.IsDBNull(dr.GetOrdinal("Assinatura")) ? null : dr.GetString(dr.GetOrdinal("Assinatura"));
            Ficheiro = dr.IsDBNull(dr.GetOrdinal("Ficheiro")) ? null : dr.GetString(dr.GetOrdinal("Ficheiro"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        /// <summary>
        /// PC and USR are overwritten from the database before being added, so the entity keeps the
        /// stamped values afterwards. The strings are added as they are, null included, and the
        /// insert sends 9 values, never UPD or the key.
        /// </summary>
        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(Nome);
            Parameters.Add(Titulo);
            Parameters.Add(Assunto);
            Parameters.Add(Texto);
            Parameters.Add(Assinatura);
            Parameters.Add(Ficheiro);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        /// <summary>
        /// An update sends 10 values: PICartaID, then the 9 insert values.
        /// </summary>
        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            Parameters.Add(PICartaID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Nome", "Titulo", "Assunto", "Texto", "Assinatura", "Ficheiro", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(long), typeof(long), typeof(int) });
        }

        /// <summary>
        /// Nome is returned directly, so this is null when the Nome column was NULL.
        /// </summary>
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

/*
 * Maps one corLicencaChave row, three nullable text fields plus the bookkeeping columns, between a
 * data reader and the parameter lists used to store it. InitFromReader reads by column name.
 * FillParametersInsert, FillProperties and FillTypes describe the same six write fields in the
 * same order, and FillParametersUpdate adds the key in front. PC and USR are taken from the
 * database on each write, and UPD is never sent.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela corLicencaChave (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class corLicencaChave : DBEntityBase<Sige3Database>, global::QuabeLor.Business.IcorLicencaChave
    {
        protected corLicencaChave()
        {
        }

        protected corLicencaChave(Sige3Database database) : base(database)
        {
        }

        public string Activacao { get; set; }
        public string Actualizacao { get; set; }
        public override long ID { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public string Utilizacao { get; set; }
        public override Deleteds deleted { get; set; }
        /// <summary>
        /// Casts deleted to and from int for IcorLicencaChave; an int with no matching Deleteds
        /// member is still accepted.
        /// </summary>
        int global::QuabeLor.Business.IcorLicencaChave.deleted
        {
            get { return (int)deleted; }
            set { deleted = (Deleteds)value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            // Activacao, Actualizacao and Utilizacao turn DBNull into null; ID, PC, UPD, USR and
            // deleted are read without a null check.
            Activacao = dr.IsDBNull(dr.GetOrdinal("Activacao")) ? null : dr.GetString(dr.GetOrdinal("Activacao"));
            Actualizacao = dr.IsDBNull(dr.GetOrdinal("Actualizacao")) ? null : dr.GetString(dr.GetOrdinal("Actualizacao"));
            ID = dr.GetInt64(dr.GetOrdinal("ID"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            Utilizacao = dr.IsDBNull(dr.GetOrdinal("Utilizacao")) ? null : dr.GetString(dr.GetOrdinal("Utilizacao"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // Any PC and USR set beforehand are discarded here in favour of the database's values.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(Activacao);
            Parameters.Add(Actualizacao);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add(Utilizacao);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // For example, ID 12 gives [12, Activacao, Actualizacao, PC, USR, Utilizacao,
            // deleted].
            Parameters.Add(ID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Activacao", "Actualizacao", "PC", "USR", "Utilizacao", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(string), typeof(string), typeof(long), typeof(long), typeof(string), typeof(int) });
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
            // Only a row with a nonzero ID can be deleted; DisplayName shows that ID as text, so
            // "0" before it is set.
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

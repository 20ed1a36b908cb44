/*
 * Maps one corLicenca row between a data reader and the parameter lists used to write it, with ID
 * kept in its own property and read from the column named ID. InitFromReader fills every property
 * by column name, and the three Fill methods for writes must list the same six fields in one
 * order. PC and USR are reset from the database on each write, and UPD is read only.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela corLicenca (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class corLicenca : DBEntityBase<Sige3Database>, global::QuabeLor.Business.IcorLicenca
    {
        protected corLicenca()
        {
        }

        protected corLicenca(Sige3Database database) : base(database)
        {
        }

        public override long ID { get; set; }
        public string Nome { get; set; }
        public long PC { get; set; }
        public string SYSID { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public int Regiao { get; set; }
        public override Deleteds deleted { get; set; }
        int global::QuabeLor.Business.IcorLicenca.deleted
        {
            get { return (int)deleted; }
            set { deleted = (Deleteds)value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            ID = dr.GetInt64(dr.GetOrdinal("ID"));
            // Nome and SYSID are the nullable columns; a DBNull becomes a null string.
            Nome = dr.IsDBNull(dr.GetOrdinal("Nome")) ? null : dr.GetString(dr.GetOrdinal("Nome"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            SYSID = dr.IsDBNull(dr.GetOrdinal("SYSID")) ? null : dr.GetString(dr.GetOrdinal("SYSID"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            Regiao = dr.GetInt32(dr.GetOrdinal("Regiao"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // Replaces PC and USR with the database's current values before adding them, on
            // inserts and, through FillParametersUpdate, on updates.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(Nome);
            Parameters.Add(PC);
            Parameters.Add(SYSID);
            Parameters.Add(USR);
            Parameters.Add(Regiao);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // ID leads the update list, e.g. ID 3 gives [3, Nome, PC, SYSID, USR, Regiao,
            // deleted].
            Parameters.Add(ID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Nome", "PC", "SYSID", "USR", "Regiao", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(string), typeof(long), typeof(string), typeof(long), typeof(int), typeof(int) });
        }

        public override string DisplayName
        {
            // Nome may be null, as InitFromReader allows, and then DisplayName is null too.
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

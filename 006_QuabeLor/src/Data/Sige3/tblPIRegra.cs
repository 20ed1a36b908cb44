/*
 * Maps one tblPIRegra row, with a Nome, an Ordem number and an Activa flag, between a data reader
 * and positional parameter lists. The written columns are Nome, Ordem, Activa, PC, USR and
 * deleted, in that order in all three Fill methods. Updates add PIRegraID in front.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblPIRegra (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblPIRegra : DBEntityBase<Sige3Database>
    {
        protected tblPIRegra()
        {
        }

        protected tblPIRegra(Sige3Database database) : base(database)
        {
        }

        public long PIRegraID { get; set; }
        public string Nome { get; set; }
        public int Ordem { get; set; }
        public bool Activa { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return PIRegraID; }
            set { PIRegraID = value; }
        }

        /// <summary>
        /// Only Nome is checked for DBNull; Ordem, Activa and the audit columns are read directly
        /// with typed getters.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            PIRegraID = dr.GetInt64(dr.GetOrdinal("PIRegraID"));
            Nome = dr.IsDBNull(dr.GetOrdinal("Nome")) ? null : dr.GetString(dr.GetOrdinal("Nome"));
            Ordem = dr.GetInt32(dr.GetOrdinal("Ordem"));
            Activa = dr.GetBoolean(dr.GetOrdinal("Activa"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        /// <summary>
        /// PC and USR are stamped from the database, then 6 values are added. Activa goes in as a
        /// bool, matching typeof(bool) in FillTypes, and Ordem as an int.
        /// </summary>
        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(Nome);
            Parameters.Add(Ordem);
            Parameters.Add(Activa);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        /// <summary>
        /// This gives 7 entries: PIRegraID, then the 6 insert values.
        /// </summary>
        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            Parameters.Add(PIRegraID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Nome", "Ordem", "Activa", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(string), typeof(int), typeof(bool), typeof(long), typeof(long), typeof(int) });
        }

        /// <summary>
        /// Null when Nome was NULL in the row.
        /// </summary>
        public override string DisplayName
        {
            get { return Nome; }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        /// <summary>
        /// Refused while ID is 0.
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

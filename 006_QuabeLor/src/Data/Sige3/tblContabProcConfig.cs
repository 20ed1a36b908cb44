/*
 * Maps one row of tblContabProcConfig, whose only data column is refPlano, alongside the PC, UPD,
 * USR and deleted columns. InitFromReader loads it by column name. FillParametersInsert,
 * FillProperties and FillTypes build three aligned lists, and FillParametersUpdate puts the key
 * first. Every write re-stamps PC and USR from Database.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblContabProcConfig (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblContabProcConfig : DBEntityBase<Sige3Database>
    {
        protected tblContabProcConfig()
        {
        }

        protected tblContabProcConfig(Sige3Database database) : base(database)
        {
        }

        public long ContabProcConfigID { get; set; }
        public long refPlano { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return ContabProcConfigID; }
            set { ContabProcConfigID = value; }
        }

        /// <summary>
        /// All columns are read with typed getters and no DBNull check; the method returns true in
        /// every case.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            ContabProcConfigID = dr.GetInt64(dr.GetOrdinal("ContabProcConfigID"));
            refPlano = dr.GetInt64(dr.GetOrdinal("refPlano"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are set from Database before being added; four values in all.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refPlano);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // Five entries: the key, then refPlano, PC, USR and deleted.
            Parameters.Add(ContabProcConfigID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refPlano", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // deleted is the only int, matching the (int) cast of the Deleteds value in
            // FillParametersInsert.
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // Shows the key as text, which is "0" until an ID is assigned.
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // Deletion requires a non-zero ID.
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

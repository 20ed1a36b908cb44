/*
 * Maps tblUtilizadorSIGA rows, which pair a user with an IDSiga code and a Saldo, and exposes them
 * through ItblUtilizadorSIGA. Reading fills every column, including PC, UPD and USR. Writing first
 * refreshes PC and USR from the database object and then builds the parameter list, so caller
 * values for those two are replaced. The interface sees deleted as a plain int, converted to and
 * from Deleteds.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblUtilizadorSIGA (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblUtilizadorSIGA : DBEntityBase<Sige3Database>, global::QuabeLor.Business.ItblUtilizadorSIGA
    {
        protected tblUtilizadorSIGA()
        {
        }

        protected tblUtilizadorSIGA(Sige3Database database) : base(database)
        {
        }

        public override long ID { get; set; }
        public long refUtilizador { get; set; }
        public string IDSiga { get; set; }
        public decimal Saldo { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }
        /// <summary>
        /// This is an explicit implementation: code holding the interface gets and sets an int,
        /// while the class property keeps the enum; setting 2 through the interface stores
        /// (Deleteds)2.
        /// </summary>
        int global::QuabeLor.Business.ItblUtilizadorSIGA.deleted
        {
            get { return (int)deleted; }
            set { deleted = (Deleteds)value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            ID = dr.GetInt64(dr.GetOrdinal("ID"));
            refUtilizador = dr.GetInt64(dr.GetOrdinal("refUtilizador"));
            // IDSiga is the only column checked for DBNull and becomes null in that case;
            // DisplayName returns it, so the display name can be null too.
            IDSiga = dr.IsDBNull(dr.GetOrdinal("IDSiga")) ? null : dr.GetString(dr.GetOrdinal("IDSiga"));
            Saldo = dr.GetDecimal(dr.GetOrdinal("Saldo"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are overwritten on every insert and on every update, since
            // FillParametersUpdate calls this method; UPD is not sent and is only read back.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refUtilizador);
            Parameters.Add(IDSiga);
            Parameters.Add(Saldo);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            Parameters.Add(ID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refUtilizador", "IDSiga", "Saldo", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(string), typeof(decimal), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            get { return IDSiga; }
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

/*
 * Maps one tblScheduleLog row between a data reader and stored-procedure argument lists. Columns
 * are read by name in InitFromReader and written back as ordered values by FillParametersInsert.
 * FillParametersUpdate reuses that list after the key. FillProperties and FillTypes give matching
 * names and types, index for index, for the same columns the insert sends.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblScheduleLog (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblScheduleLog : DBEntityBase<Sige3Database>
    {
        protected tblScheduleLog()
        {
        }

        protected tblScheduleLog(Sige3Database database) : base(database)
        {
        }

        public long ScheduleLogID { get; set; }
        public long refScheduleTasks { get; set; }
        public int Tipo { get; set; }
        public string Titulo { get; set; }
        public string Mensagem { get; set; }
        public DateTime Data { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return ScheduleLogID; }
            set { ScheduleLogID = value; }
        }

        /// <summary>
        /// Only Titulo and Mensagem are checked for NULL, and a NULL in either becomes null; every
        /// other column, Data included, is read directly.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            ScheduleLogID = dr.GetInt64(dr.GetOrdinal("ScheduleLogID"));
            refScheduleTasks = dr.GetInt64(dr.GetOrdinal("refScheduleTasks"));
            Tipo = dr.GetInt32(dr.GetOrdinal("Tipo"));
            Titulo = dr.IsDBNull(dr.GetOrdinal("Titulo")) ? null : dr.GetString(dr.GetOrdinal("Titulo"));
            Mensagem = dr.IsDBNull(dr.GetOrdinal("Mensagem")) ? null : dr.GetString(dr.GetOrdinal("Mensagem"));
            Data = dr.GetDateTime(dr.GetOrdinal("Data"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        /// <summary>
        /// PC and USR are replaced from Database first, so the stored object is changed by this
        /// call. The eight values are sent in this order: refScheduleTasks, Tipo, Titulo, Mensagem,
        /// Data, PC, USR, deleted as an int. Titulo and Mensagem may go out as null.
        /// </summary>
        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refScheduleTasks);
            Parameters.Add(Tipo);
            Parameters.Add(Titulo);
            Parameters.Add(Mensagem);
            Parameters.Add(Data);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The key comes first, giving nine values for an update; the eight that follow are
            // built exactly as for an insert.
            Parameters.Add(ScheduleLogID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            // Keep these names and the FillTypes entries in the same order as the insert values;
            // UPD is read but never written, so it is absent here.
            propriedades.AddRange(new[] { "refScheduleTasks", "Tipo", "Titulo", "Mensagem", "Data", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(int), typeof(string), typeof(string), typeof(DateTime), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // The ID is shown as text, so a log with ID 42 displays as "42".
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // A log whose ID is still 0 cannot be deleted.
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

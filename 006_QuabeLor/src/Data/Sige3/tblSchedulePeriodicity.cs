/*
 * Maps one tblSchedulePeriodicity row between a data reader and stored-procedure argument lists.
 * InitFromReader fills the properties from named columns. FillParametersInsert turns them back
 * into an ordered argument list, and FillParametersUpdate adds the key in front of it.
 * FillProperties and FillTypes list the same nine columns, in the same order, as the insert
 * arguments.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblSchedulePeriodicity (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblSchedulePeriodicity : DBEntityBase<Sige3Database>
    {
        protected tblSchedulePeriodicity()
        {
        }

        protected tblSchedulePeriodicity(Sige3Database database) : base(database)
        {
        }

        public long SchedulePeriodicityID { get; set; }
        public long refScheduleTask { get; set; }
        public string Name { get; set; }
        public int Tipo { get; set; }
        public int Valor { get; set; }
        public DateTime Inicio { get; set; }
        public DateTime LastRun { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return SchedulePeriodicityID; }
            set { SchedulePeriodicityID = value; }
        }

        /// <summary>
        /// Only Name is checked for NULL and may become null. Inicio and LastRun are read as plain
        /// DateTime values with no null handling.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            SchedulePeriodicityID = dr.GetInt64(dr.GetOrdinal("SchedulePeriodicityID"));
            refScheduleTask = dr.GetInt64(dr.GetOrdinal("refScheduleTask"));
            Name = dr.IsDBNull(dr.GetOrdinal("Name")) ? null : dr.GetString(dr.GetOrdinal("Name"));
            Tipo = dr.GetInt32(dr.GetOrdinal("Tipo"));
            Valor = dr.GetInt32(dr.GetOrdinal("Valor"));
            Inicio = dr.GetDateTime(dr.GetOrdinal("Inicio"));
            LastRun = dr.GetDateTime(dr.GetOrdinal("LastRun"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are taken from Database on every insert or update, overwriting the
            // object's own values. Inicio and LastRun are always sent, so an unset one goes out as
            // default(DateTime).
            PC = Database.GetPC();
            USR = Database.GetUSR();
            // The column is refScheduleTask, singular, and the list's SelectByTask passes its key
            // under the same meaning.
            Parameters.Add(refScheduleTask);
            Parameters.Add(Name);
            Parameters.Add(Tipo);
            Parameters.Add(Valor);
            Parameters.Add(Inicio);
            Parameters.Add(LastRun);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // An update sends ten values: SchedulePeriodicityID followed by the nine insert
            // values.
            Parameters.Add(SchedulePeriodicityID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            // Each name pairs by index with the type in FillTypes; for example, "Tipo" and "Valor"
            // at positions 2 and 3 match the two int entries.
            propriedades.AddRange(new[] { "refScheduleTask", "Name", "Tipo", "Valor", "Inicio", "LastRun", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(string), typeof(int), typeof(int), typeof(DateTime), typeof(DateTime), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // Name can be null when the column was NULL or was never set, so the display text can
            // be null.
            get { return Name; }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // Deletion is refused while ID is 0.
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

/*
 * Maps one tblScheduleTasks row between a data reader and stored-procedure argument lists.
 * InitFromReader reads the named columns, with Nome, Chave and Message allowed to be NULL.
 * FillParametersInsert builds the ordered argument list, and FillParametersUpdate puts the key
 * before it. FillProperties and FillTypes describe those same nine insert columns in the same
 * order.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblScheduleTasks (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblScheduleTasks : DBEntityBase<Sige3Database>
    {
        protected tblScheduleTasks()
        {
        }

        protected tblScheduleTasks(Sige3Database database) : base(database)
        {
        }

        public long ScheduleTasksID { get; set; }
        public string Nome { get; set; }
        public string Chave { get; set; }
        public bool Ativo { get; set; }
        public bool AtivoSIGEweb { get; set; }
        public DateTime LastRun { get; set; }
        public string Message { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return ScheduleTasksID; }
            set { ScheduleTasksID = value; }
        }

        /// <summary>
        /// Nome, Chave and Message become null for a NULL column. Ativo, AtivoSIGEweb and LastRun
        /// are read without a null check.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            ScheduleTasksID = dr.GetInt64(dr.GetOrdinal("ScheduleTasksID"));
            Nome = dr.IsDBNull(dr.GetOrdinal("Nome")) ? null : dr.GetString(dr.GetOrdinal("Nome"));
            Chave = dr.IsDBNull(dr.GetOrdinal("Chave")) ? null : dr.GetString(dr.GetOrdinal("Chave"));
            Ativo = dr.GetBoolean(dr.GetOrdinal("Ativo"));
            AtivoSIGEweb = dr.GetBoolean(dr.GetOrdinal("AtivoSIGEweb"));
            LastRun = dr.GetDateTime(dr.GetOrdinal("LastRun"));
            Message = dr.IsDBNull(dr.GetOrdinal("Message")) ? null : dr.GetString(dr.GetOrdinal("Message"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are refreshed from Database before they are added, so the object's own
            // values are replaced. The order is Nome, Chave, Ativo, AtivoSIGEweb, LastRun,
            // Message, PC, USR, then deleted as an int.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(Nome);
            Parameters.Add(Chave);
            Parameters.Add(Ativo);
            Parameters.Add(AtivoSIGEweb);
            Parameters.Add(LastRun);
            Parameters.Add(Message);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // An update sends ScheduleTasksID first and then the nine insert values, ten in all.
            Parameters.Add(ScheduleTasksID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            // The names line up by index with FillTypes: the two bool flags sit at positions 2 and
            // 3, and the three strings at positions 0, 1 and 5.
            propriedades.AddRange(new[] { "Nome", "Chave", "Ativo", "AtivoSIGEweb", "LastRun", "Message", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(string), typeof(string), typeof(bool), typeof(bool), typeof(DateTime), typeof(string), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // Nome may be null, so the display text may be null too.
            get { return Nome; }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // A task whose ID is still 0 cannot be deleted.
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

/*
 * Maps a tblEncomendaSchedule row onto an entity: a Nome with an Inicio to Fim period and Activo
 * and Entregar flags. InitFromReader reads by name and turns a NULL Nome into null and NULL PC or
 * USR into 0. The Fill methods emit insert and update values in the order of the name and type
 * lists, after stamping PC and USR from the database.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblEncomendaSchedule (padrão em tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblEncomendaSchedule : DBEntityBase<Sige3Database>
    {
        protected tblEncomendaSchedule()
        {
        }

        protected tblEncomendaSchedule(Sige3Database database) : base(database)
        {
        }

        public long EncomendaScheduleID { get; set; }
        public string Nome { get; set; }
        public DateTime Inicio { get; set; }
        public DateTime Fim { get; set; }
        public bool Activo { get; set; }
        public bool Entregar { get; set; }
        public override Deleteds deleted { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }

        public override long ID
        {
            get { return EncomendaScheduleID; }
            set { EncomendaScheduleID = value; }
        }

        /// <summary>
        /// Nome, PC and USR tolerate NULL, becoming null, 0 and 0. Inicio, Fim and the two flags
        /// are read directly. The method always returns true.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            EncomendaScheduleID = dr.GetInt64(dr.GetOrdinal("EncomendaScheduleID"));
            Nome = dr.IsDBNull(dr.GetOrdinal("Nome")) ? null : dr.GetString(dr.GetOrdinal("Nome"));
            Inicio = dr.GetDateTime(dr.GetOrdinal("Inicio"));
            Fim = dr.GetDateTime(dr.GetOrdinal("Fim"));
            Activo = dr.GetBoolean(dr.GetOrdinal("Activo"));
            Entregar = dr.GetBoolean(dr.GetOrdinal("Entregar"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            PC = dr.IsDBNull(dr.GetOrdinal("PC")) ? 0 : dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.IsDBNull(dr.GetOrdinal("USR")) ? 0 : dr.GetInt64(dr.GetOrdinal("USR"));
            return true;
        }

        /// <summary>
        /// The order is Nome, Inicio, Fim, Activo, Entregar, deleted, PC, USR. Here deleted comes
        /// before PC and USR, unlike in several sibling tables, so take the order from
        /// FillProperties and not from those tables. A PC of 0 that was read from NULL is replaced
        /// by Database.GetPC() on the next write.
        /// </summary>
        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(Nome);
            Parameters.Add(Inicio);
            Parameters.Add(Fim);
            Parameters.Add(Activo);
            Parameters.Add(Entregar);
            Parameters.Add((int)deleted);
            Parameters.Add(PC);
            Parameters.Add(USR);
        }

        /// <summary>
        /// EncomendaScheduleID comes first, giving nine parameters.
        /// </summary>
        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            Parameters.Add(EncomendaScheduleID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Nome", "Inicio", "Fim", "Activo", "Entregar", "deleted", "PC", "USR" });
        }

        /// <summary>
        /// Eight types matching FillProperties index for index: string, two DateTime, two bool, int
        /// for deleted, and two long.
        /// </summary>
        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(string), typeof(DateTime), typeof(DateTime), typeof(bool), typeof(bool), typeof(int), typeof(long), typeof(long) });
        }

        public override string DisplayName
        {
            get { return Nome; }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        /// <summary>
        /// Returns false while ID is 0.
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

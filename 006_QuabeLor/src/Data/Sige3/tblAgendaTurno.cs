/*
 * Maps one row of the shift schedule table to an object and back: a class reference, two int
 * times, a general-delay flag and seven weekday flags. InitFromReader reads each column by name.
 * FillParametersInsert sends fourteen values in a fixed order, which FillProperties and FillTypes
 * repeat as names and types. PC and USR are replaced from the database each time the parameters
 * are built.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblAgendaTurno (canteen delays: the lunch time and the delay allowed to a class (or to everyone) on chosen weekdays; escrita à mão, ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblAgendaTurno : DBEntityBase<Sige3Database>
    {
        protected tblAgendaTurno()
        {
        }

        protected tblAgendaTurno(Sige3Database database) : base(database)
        {
        }

        public long AgendaTurnoID { get; set; }
        public long refTurma { get; set; }
        public int TempoAlmoco { get; set; }
        public int TempoDelay { get; set; }
        public bool AtrasoGeral { get; set; }
        public bool Seg { get; set; }
        public bool Ter { get; set; }
        public bool Qua { get; set; }
        public bool Qui { get; set; }
        public bool Sex { get; set; }
        public bool Sab { get; set; }
        public bool Dom { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return AgendaTurnoID; }
            set { AgendaTurnoID = value; }
        }

        /// <summary>
        /// Every column is read directly, with no DBNull checks. The weekday flags are read one by
        /// one in Seg to Dom order.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            AgendaTurnoID = dr.GetInt64(dr.GetOrdinal("AgendaTurnoID"));
            refTurma = dr.GetInt64(dr.GetOrdinal("refTurma"));
            TempoAlmoco = dr.GetInt32(dr.GetOrdinal("TempoAlmoco"));
            TempoDelay = dr.GetInt32(dr.GetOrdinal("TempoDelay"));
            AtrasoGeral = dr.GetBoolean(dr.GetOrdinal("AtrasoGeral"));
            Seg = dr.GetBoolean(dr.GetOrdinal("Seg"));
            Ter = dr.GetBoolean(dr.GetOrdinal("Ter"));
            Qua = dr.GetBoolean(dr.GetOrdinal("Qua"));
            Qui = dr.GetBoolean(dr.GetOrdinal("Qui"));
            Sex = dr.GetBoolean(dr.GetOrdinal("Sex"));
            Sab = dr.GetBoolean(dr.GetOrdinal("Sab"));
            Dom = dr.GetBoolean(dr.GetOrdinal("Dom"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        /// <summary>
        /// Fourteen values: refTurma, TempoAlmoco, TempoDelay, AtrasoGeral, Seg through Dom, PC,
        /// USR, deleted. Unlike tblAgenda, deleted comes last here. Moving any value means changing
        /// FillProperties and FillTypes at the same position.
        /// </summary>
        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refTurma);
            Parameters.Add(TempoAlmoco);
            Parameters.Add(TempoDelay);
            Parameters.Add(AtrasoGeral);
            Parameters.Add(Seg);
            Parameters.Add(Ter);
            Parameters.Add(Qua);
            Parameters.Add(Qui);
            Parameters.Add(Sex);
            Parameters.Add(Sab);
            Parameters.Add(Dom);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        /// <summary>
        /// Fifteen values: AgendaTurnoID, then the fourteen insert values.
        /// </summary>
        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            Parameters.Add(AgendaTurnoID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refTurma", "TempoAlmoco", "TempoDelay", "AtrasoGeral", "Seg", "Ter", "Qua", "Qui", "Sex", "Sab", "Dom", "PC", "USR", "deleted" });
        }

        /// <summary>
        /// Matches the insert order: long, two ints, eight bools (AtrasoGeral plus seven weekdays),
        /// two longs, int, for 14 entries.
        /// </summary>
        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(int), typeof(int), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(long), typeof(long), typeof(int) });
        }

        /// <summary>
        /// Reads AgendaTurnoID directly, which is the same value the ID property returns.
        /// </summary>
        public override string DisplayName
        {
            get { return AgendaTurnoID.ToString(); }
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

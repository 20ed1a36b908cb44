/*
 * Maps one weekly timetable slot of an activity class to an object and back: the class it belongs
 * to, a weekday, a start and end time, and a room. InitFromReader converts the stored int to the
 * DiasSemana enum. FillParametersInsert converts it back, so the enum's numeric values must match
 * what the table stores. The parameter, property and type lists share one order, and PC and USR
 * are refreshed from the database on each save.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblActividadeTurmaHorario (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblActividadeTurmaHorario : DBEntityBase<Sige3Database>
    {
        protected tblActividadeTurmaHorario()
        {
        }

        protected tblActividadeTurmaHorario(Sige3Database database) : base(database)
        {
        }

        public long ActividadeTurmaHorarioID { get; set; }
        public long refActividadeTurma { get; set; }
        public global::QuabeLor.Types.Enums2.DiasSemana DiaSemana { get; set; }
        public DateTime HoraInicio { get; set; }
        public DateTime HoraFim { get; set; }
        public long refSala { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return ActividadeTurmaHorarioID; }
            set { ActividadeTurmaHorarioID = value; }
        }

        /// <summary>
        /// DiaSemana is read as an int and cast without a range check, so an unknown number becomes
        /// an unnamed enum value rather than an error. HoraInicio and HoraFim are read as full
        /// DateTime values.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            ActividadeTurmaHorarioID = dr.GetInt64(dr.GetOrdinal("ActividadeTurmaHorarioID"));
            refActividadeTurma = dr.GetInt64(dr.GetOrdinal("refActividadeTurma"));
            DiaSemana = (global::QuabeLor.Types.Enums2.DiasSemana)dr.GetInt32(dr.GetOrdinal("DiaSemana"));
            HoraInicio = dr.GetDateTime(dr.GetOrdinal("HoraInicio"));
            HoraFim = dr.GetDateTime(dr.GetOrdinal("HoraFim"));
            refSala = dr.GetInt64(dr.GetOrdinal("refSala"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        /// <summary>
        /// Eight values in the order refActividadeTurma, DiaSemana (as int), HoraInicio, HoraFim,
        /// refSala, PC, USR, deleted. The (int) casts match the typeof(int) entries in FillTypes.
        /// </summary>
        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refActividadeTurma);
            Parameters.Add((int)DiaSemana);
            Parameters.Add(HoraInicio);
            Parameters.Add(HoraFim);
            Parameters.Add(refSala);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        /// <summary>
        /// Nine values: ActividadeTurmaHorarioID, then the eight insert values.
        /// </summary>
        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            Parameters.Add(ActividadeTurmaHorarioID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refActividadeTurma", "DiaSemana", "HoraInicio", "HoraFim", "refSala", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(int), typeof(DateTime), typeof(DateTime), typeof(long), typeof(long), typeof(long), typeof(int) });
        }

        /// <summary>
        /// A slot has no name, so its numeric ID is shown, for example "42" for ID 42, or "0"
        /// before it is saved.
        /// </summary>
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

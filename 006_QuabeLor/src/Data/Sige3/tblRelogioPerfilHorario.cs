/*
 * Maps a tblRelogioPerfilHorario row, made up of refRelogioTurno, the integers Semana and Ano, and
 * the common PC, UPD, USR and deleted columns, to an abstract entity. Reading copies each named
 * column into its property. Writing emits six values with matching names and types in a fixed
 * order, and updates put RelogioPerfilHorarioID first. PC and USR always come from the attached
 * database, and UPD is only read. Rows here are referenced by refRelogioPerfilHorario on
 * tblRelogioHorario.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblRelogioPerfilHorario (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblRelogioPerfilHorario : DBEntityBase<Sige3Database>
    {
        /// <summary>
        /// Database stays unset until it is attached; saving requires it.
        /// </summary>
        protected tblRelogioPerfilHorario()
        {
        }

        protected tblRelogioPerfilHorario(Sige3Database database) : base(database)
        {
        }

        public long RelogioPerfilHorarioID { get; set; }
        public long refRelogioTurno { get; set; }
        public int Semana { get; set; }
        public int Ano { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return RelogioPerfilHorarioID; }
            set { RelogioPerfilHorarioID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            // Columns are found by name; all eight must exist, and none is checked for NULL.
            RelogioPerfilHorarioID = dr.GetInt64(dr.GetOrdinal("RelogioPerfilHorarioID"));
            refRelogioTurno = dr.GetInt64(dr.GetOrdinal("refRelogioTurno"));
            // Semana and Ano are plain ints, and this code applies no range check, so any value is
            // stored as given.
            Semana = dr.GetInt32(dr.GetOrdinal("Semana"));
            Ano = dr.GetInt32(dr.GetOrdinal("Ano"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            // deleted is cast from its integer column to Deleteds, and back to int when written.
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // Overwrites PC and USR on the entity for both inserts and updates, discarding caller
            // values.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refRelogioTurno);
            Parameters.Add(Semana);
            Parameters.Add(Ano);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // Seven parameters for an update: the key, then refRelogioTurno, Semana, Ano, PC, USR
            // and deleted.
            Parameters.Add(RelogioPerfilHorarioID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            // Must stay aligned by position with FillParametersInsert and FillTypes; the key and
            // UPD are not included.
            propriedades.AddRange(new[] { "refRelogioTurno", "Semana", "Ano", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // long, int, int for the three data columns, then long, long and int for PC, USR and
            // deleted.
            tipos.AddRange(new[] { typeof(long), typeof(int), typeof(int), typeof(long), typeof(long), typeof(int) });
        }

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
            // Only a nonzero ID allows deletion, so a new instance with ID 0 reports false.
            return ID != 0;
        }

        /// <summary>
        /// There is no validation: NoError is always true and ErrorMsg returns an empty message.
        /// </summary>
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

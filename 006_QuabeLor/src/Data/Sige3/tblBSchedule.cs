/*
 * Maps a tblBSchedule row, which pairs a terminal reference with a refPerfilHorario under an int
 * numero, to properties and back. InitFromReader reads by column name. The insert values,
 * FillProperties and FillTypes share one order of six entries. The update list adds the key in
 * front. Validation always succeeds.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblBSchedule (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblBSchedule : DBEntityBase<Sige3Database>
    {
        protected tblBSchedule()
        {
        }

        protected tblBSchedule(Sige3Database database) : base(database)
        {
        }

        public long BScheduleID { get; set; }
        public long refTerminal { get; set; }
        public long refPerfilHorario { get; set; }
        public int numero { get; set; }
        public long PC { get; set; }
        public long USR { get; set; }
        public DateTime UPD { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return BScheduleID; }
            set { BScheduleID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            // Every column here is numeric or a date, so none is checked for DBNull.
            BScheduleID = dr.GetInt64(dr.GetOrdinal("BScheduleID"));
            refTerminal = dr.GetInt64(dr.GetOrdinal("refTerminal"));
            refPerfilHorario = dr.GetInt64(dr.GetOrdinal("refPerfilHorario"));
            numero = dr.GetInt32(dr.GetOrdinal("numero"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are refreshed from the database object, and the update path runs this
            // too, so both values are replaced on every save.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refTerminal);
            Parameters.Add(refPerfilHorario);
            Parameters.Add(numero);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // This gives 7 values: BScheduleID, refTerminal, refPerfilHorario, numero, PC, USR and
            // deleted.
            Parameters.Add(BScheduleID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refTerminal", "refPerfilHorario", "numero", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // numero and deleted are the two int slots, third and last. The rest are longs.
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(int), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // There is no name field, so the key is shown; for example, ID 15 gives "15".
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // False only when ID is 0.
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

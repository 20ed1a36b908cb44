/*
 * Maps a tblRelogioHorario row to an abstract entity built by tblRelogioHorarioList. The row holds
 * three references (refUtilizador, refUtilizadorGrupo, refRelogioPerfilHorario), two DateTime
 * bounds (HoraIni and HoraFim), seven boolean columns from Seg to Dom, and the common PC, UPD, USR
 * and deleted columns. Reading takes every column by name. Writing emits fifteen values, names and
 * types in one fixed order, with RelogioHorarioID prepended for updates. PC and USR are refreshed
 * from the attached database on every write, and UPD is read only.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblRelogioHorario (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblRelogioHorario : DBEntityBase<Sige3Database>
    {
        protected tblRelogioHorario()
        {
        }

        /// <summary>
        /// Attaches the database at construction, which FillParametersInsert relies on.
        /// </summary>
        protected tblRelogioHorario(Sige3Database database) : base(database)
        {
        }

        public long RelogioHorarioID { get; set; }
        public long refUtilizador { get; set; }
        public long refUtilizadorGrupo { get; set; }
        public long refRelogioPerfilHorario { get; set; }
        public DateTime HoraIni { get; set; }
        public DateTime HoraFim { get; set; }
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
            get { return RelogioHorarioID; }
            set { RelogioHorarioID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            // Seventeen columns are read by name; every one must be present, and none is checked
            // for NULL.
            RelogioHorarioID = dr.GetInt64(dr.GetOrdinal("RelogioHorarioID"));
            refUtilizador = dr.GetInt64(dr.GetOrdinal("refUtilizador"));
            refUtilizadorGrupo = dr.GetInt64(dr.GetOrdinal("refUtilizadorGrupo"));
            refRelogioPerfilHorario = dr.GetInt64(dr.GetOrdinal("refRelogioPerfilHorario"));
            // HoraIni and HoraFim are full DateTime values, and the code enforces no relation
            // between them, such as which comes first.
            HoraIni = dr.GetDateTime(dr.GetOrdinal("HoraIni"));
            HoraFim = dr.GetDateTime(dr.GetOrdinal("HoraFim"));
            // The seven boolean columns are independent flags; any combination, including all
            // false, is accepted and written back as it is.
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
            // The integer deleted column becomes a Deleteds value here, and is written back as
            // int.
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // Any caller value for PC or USR is replaced here on every insert and update.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refUtilizador);
            Parameters.Add(refUtilizadorGrupo);
            Parameters.Add(refRelogioPerfilHorario);
            // The two DateTime values go in positions four and five, matching typeof(DateTime) at
            // the same indexes in FillTypes.
            Parameters.Add(HoraIni);
            Parameters.Add(HoraFim);
            // The seven flags are written in order from Seg to Dom; FillProperties and FillTypes
            // list them in that same order, so none can be moved on its own.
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

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // Sixteen parameters for an update: the key, then the fifteen insert values.
            Parameters.Add(RelogioHorarioID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            // Fifteen names aligned index by index with the insert values; a new column must be
            // added at the same position here, in FillParametersInsert and in FillTypes.
            propriedades.AddRange(new[] { "refUtilizador", "refUtilizadorGrupo", "refRelogioPerfilHorario", "HoraIni", "HoraFim", "Seg", "Ter", "Qua", "Qui", "Sex", "Sab", "Dom", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // Three longs, two DateTimes, seven bools, two longs and an int, fifteen types
            // matching the names above.
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(long), typeof(DateTime), typeof(DateTime), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(long), typeof(long), typeof(int) });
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
            // A default ID of 0 blocks deletion, while any saved key allows it.
            return ID != 0;
        }

        /// <summary>
        /// No checks: NoError is always true and ErrorMsg is empty.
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

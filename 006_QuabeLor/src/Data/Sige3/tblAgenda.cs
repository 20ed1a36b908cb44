/*
 * Maps one row of the schedule table to an object and back. InitFromReader reads every column by
 * name. FillParametersInsert sends fifteen values in one positional array, and FillProperties and
 * FillTypes describe them in the same order. The static Dias array supplies the seven weekday
 * column names to both description methods. PC and USR are refreshed from the database on each
 * save.
 */
using System;
using System.Collections.Generic;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Table tblAgenda (see tblIva.cs): the time slots of the scheduled integrations (AgendaTipos): the hour (and end
    /// hour) of the run, on the marked week days or on day Dia of each month (Mensal).
    /// </summary>
    [Serializable]
    public abstract class tblAgenda : DBEntityBase<Sige3Database>
    {
        #region Constructors
        protected tblAgenda()
        {
        }

        protected tblAgenda(Sige3Database database) : base(database)
        {
        }
        #endregion

        #region Columns
        public long AgendaID { get; set; }
        public int TipoID { get; set; }
        public DateTime HoraLeitura { get; set; }
        public DateTime HoraLeituraF { get; set; }
        public int Dia { get; set; }
        public bool Mensal { get; set; }
        public bool Seg { get; set; }
        public bool Ter { get; set; }
        public bool Qua { get; set; }
        public bool Qui { get; set; }
        public bool Sex { get; set; }
        public bool Sab { get; set; }
        public bool Dom { get; set; }
        public override Deleteds deleted { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }

        public override long ID
        {
            get { return AgendaID; }
            set { AgendaID = value; }
        }
        #endregion

        #region DBEntityBase
        /// <summary>
        /// Shared by FillProperties and FillTypes, so one bool type is added per name; the order
        /// here must match the Seg to Dom order in FillParametersInsert.
        /// </summary>
        private static readonly string[] Dias = { "Seg", "Ter", "Qua", "Qui", "Sex", "Sab", "Dom" };

        /// <summary>
        /// The type column is named Tipo in the row but stored in TipoID. Here deleted is read
        /// before PC, unlike the other tables, which does not matter because lookups are by name.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            AgendaID = dr.GetInt64(dr.GetOrdinal("AgendaID"));
            TipoID = dr.GetInt32(dr.GetOrdinal("Tipo"));
            HoraLeitura = dr.GetDateTime(dr.GetOrdinal("HoraLeitura"));
            HoraLeituraF = dr.GetDateTime(dr.GetOrdinal("HoraLeituraF"));
            Dia = dr.GetInt32(dr.GetOrdinal("Dia"));
            Mensal = dr.GetBoolean(dr.GetOrdinal("Mensal"));
            Seg = dr.GetBoolean(dr.GetOrdinal("Seg"));
            Ter = dr.GetBoolean(dr.GetOrdinal("Ter"));
            Qua = dr.GetBoolean(dr.GetOrdinal("Qua"));
            Qui = dr.GetBoolean(dr.GetOrdinal("Qui"));
            Sex = dr.GetBoolean(dr.GetOrdinal("Sex"));
            Sab = dr.GetBoolean(dr.GetOrdinal("Sab"));
            Dom = dr.GetBoolean(dr.GetOrdinal("Dom"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            return true;
        }

        /// <summary>
        /// Fifteen values: TipoID, HoraLeitura, HoraLeituraF, Dia, Mensal, the seven weekday flags,
        /// then deleted (as int), PC, USR. Here deleted comes before PC and USR, and FillProperties
        /// and FillTypes follow the same order.
        /// </summary>
        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.AddRange(new object[] { TipoID, HoraLeitura, HoraLeituraF, Dia, Mensal, Seg, Ter, Qua, Qui, Sex, Sab, Dom,
                (int)deleted, PC, USR });
        }

        /// <summary>
        /// Sixteen values: AgendaID, then the fifteen insert values.
        /// </summary>
        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            Parameters.Add(AgendaID);
            FillParametersInsert(Parameters);
        }

        /// <summary>
        /// Builds 5 + 7 + 3 = 15 names, using Tipo rather than TipoID, in the same order as the
        /// insert values.
        /// </summary>
        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Tipo", "HoraLeitura", "HoraLeituraF", "Dia", "Mensal" });
            propriedades.AddRange(Dias);
            propriedades.AddRange(new[] { "deleted", "PC", "USR" });
        }

        /// <summary>
        /// Builds 5 + 7 + 3 = 15 types to match the names: the loop adds one bool per weekday, and
        /// d is used only to count.
        /// </summary>
        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(int), typeof(DateTime), typeof(DateTime), typeof(int), typeof(bool) });
            foreach (string d in Dias) tipos.Add(typeof(bool));
            tipos.AddRange(new[] { typeof(int), typeof(long), typeof(long) });
        }

        /// <summary>
        /// Shows only the start hour in 24-hour form, for example "14:05" for 2:05 PM. Neither the
        /// date part nor HoraLeituraF is shown.
        /// </summary>
        public override string DisplayName
        {
            get { return HoraLeitura.ToString("HH:mm"); }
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
        #endregion
    }
}

/*
 * Maps one tblAcessoRegraTime row: a time window belonging to a time profile
 * (refAcessoTimeProfile), with flags for all day, each weekday, holidays and vacations.
 * InitFromReader reads columns by name. FillParametersInsert sends sixteen positional values, and
 * update sends the key first and then those sixteen. FillProperties and FillTypes repeat that
 * order exactly. PC and USR are stamped from the database on each write, and UPD is read but not
 * sent.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblAcessoRegraTime (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblAcessoRegraTime : DBEntityBase<Sige3Database>, global::QuabeLor.Business.ItblAcessoRegraTime
    {
        protected tblAcessoRegraTime()
        {
        }

        protected tblAcessoRegraTime(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Primary key column. ID reads and writes this same value.
        /// </summary>
        public long AcessoRegraTimeID { get; set; }
        public bool AllDay { get; set; }
        public bool DowDom { get; set; }
        public bool DowQua { get; set; }
        public bool DowQui { get; set; }
        public bool DowSab { get; set; }
        public bool DowSeg { get; set; }
        public bool DowSex { get; set; }
        public bool DowTer { get; set; }
        public bool Feriados { get; set; }
        public bool Ferias { get; set; }
        /// <summary>
        /// Both times are full DateTime values as stored. No date part is stripped here, and
        /// nothing here checks that HoraInicio comes before HoraFim.
        /// </summary>
        public DateTime HoraFim { get; set; }
        public DateTime HoraInicio { get; set; }
        public long PC { get; set; }
        public long refAcessoTimeProfile { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }
        /// <summary>
        /// Int view of deleted for the business interface, cast without range checking.
        /// </summary>
        int global::QuabeLor.Business.ItblAcessoRegraTime.deleted
        {
            get { return (int)deleted; }
            set { deleted = (Deleteds)value; }
        }

        public override long ID
        {
            get { return AcessoRegraTimeID; }
            set { AcessoRegraTimeID = value; }
        }

        /// <summary>
        /// Every flag and both times are read without DB-null checks. Returns true in every case.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            AcessoRegraTimeID = dr.GetInt64(dr.GetOrdinal("AcessoRegraTimeID"));
            AllDay = dr.GetBoolean(dr.GetOrdinal("AllDay"));
            DowDom = dr.GetBoolean(dr.GetOrdinal("DowDom"));
            DowQua = dr.GetBoolean(dr.GetOrdinal("DowQua"));
            DowQui = dr.GetBoolean(dr.GetOrdinal("DowQui"));
            DowSab = dr.GetBoolean(dr.GetOrdinal("DowSab"));
            DowSeg = dr.GetBoolean(dr.GetOrdinal("DowSeg"));
            DowSex = dr.GetBoolean(dr.GetOrdinal("DowSex"));
            DowTer = dr.GetBoolean(dr.GetOrdinal("DowTer"));
            Feriados = dr.GetBoolean(dr.GetOrdinal("Feriados"));
            Ferias = dr.GetBoolean(dr.GetOrdinal("Ferias"));
            HoraFim = dr.GetDateTime(dr.GetOrdinal("HoraFim"));
            HoraInicio = dr.GetDateTime(dr.GetOrdinal("HoraInicio"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            refAcessoTimeProfile = dr.GetInt64(dr.GetOrdinal("refAcessoTimeProfile"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are replaced from the database, and the entity keeps the new values.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            // The weekday flags go in alphabetical order (Dom, Qua, Qui, Sab, Seg, Sex, Ter), not
            // week order, and HoraFim goes before HoraInicio. FillProperties uses the same order,
            // and both must change together.
            Parameters.Add(AllDay);
            Parameters.Add(DowDom);
            Parameters.Add(DowQua);
            Parameters.Add(DowQui);
            Parameters.Add(DowSab);
            Parameters.Add(DowSeg);
            Parameters.Add(DowSex);
            Parameters.Add(DowTer);
            Parameters.Add(Feriados);
            Parameters.Add(Ferias);
            Parameters.Add(HoraFim);
            Parameters.Add(HoraInicio);
            Parameters.Add(PC);
            Parameters.Add(refAcessoTimeProfile);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The key goes first, so an update has seventeen parameters.
            Parameters.Add(AcessoRegraTimeID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "AllDay", "DowDom", "DowQua", "DowQui", "DowSab", "DowSeg", "DowSex", "DowTer", "Feriados", "Ferias", "HoraFim", "HoraInicio", "PC", "refAcessoTimeProfile", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // Ten bools for AllDay through Ferias, then DateTime for the eleventh and twelfth
            // entries (HoraFim, HoraInicio), three longs for PC, refAcessoTimeProfile and USR, and
            // int for deleted: sixteen types for sixteen names.
            tipos.AddRange(new[] { typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(DateTime), typeof(DateTime), typeof(long), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // The key is shown as text, so an unsaved entity displays "0".
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // A zero ID blocks deletion. There is no validation of the time window.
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

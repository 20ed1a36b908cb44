/*
 * Maps tblRelatorioContexto rows to properties and back: four long references plus PC, UPD, USR
 * and deleted. Values are read by column name in InitFromReader and written as ordered parameter
 * lists whose order matches FillProperties and FillTypes. The update list is the insert list with
 * the key in front.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblRelatorioContexto (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblRelatorioContexto : DBEntityBase<Sige3Database>
    {
        protected tblRelatorioContexto()
        {
        }

        protected tblRelatorioContexto(Sige3Database database) : base(database)
        {
        }

        public long RelatorioContextoID { get; set; }
        public long refRelatorio { get; set; }
        public long refRelatorioLocal { get; set; }
        public long refFiltroGrupo { get; set; }
        public long refFiltro { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return RelatorioContextoID; }
            set { RelatorioContextoID = value; }
        }

        /// <summary>
        /// No column is null-checked; all four references are read directly as long.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            RelatorioContextoID = dr.GetInt64(dr.GetOrdinal("RelatorioContextoID"));
            refRelatorio = dr.GetInt64(dr.GetOrdinal("refRelatorio"));
            refRelatorioLocal = dr.GetInt64(dr.GetOrdinal("refRelatorioLocal"));
            refFiltroGrupo = dr.GetInt64(dr.GetOrdinal("refFiltroGrupo"));
            refFiltro = dr.GetInt64(dr.GetOrdinal("refFiltro"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        /// <summary>
        /// Seven entries, in the order refRelatorio, refRelatorioLocal, refFiltroGrupo, refFiltro,
        /// PC, USR, (int)deleted. Index 3 is refFiltro, typed long in FillTypes.
        /// </summary>
        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // Overwrites PC and USR on the instance before adding them, so any values set by the
            // caller are replaced.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refRelatorio);
            Parameters.Add(refRelatorioLocal);
            Parameters.Add(refFiltroGrupo);
            Parameters.Add(refFiltro);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        /// <summary>
        /// Eight entries with RelatorioContextoID first; the four references move to indexes 1 to
        /// 4.
        /// </summary>
        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            Parameters.Add(RelatorioContextoID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refRelatorio", "refRelatorioLocal", "refFiltroGrupo", "refFiltro", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // Six longs, then int for deleted, the one value written as int.
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(long), typeof(long), typeof(long), typeof(long), typeof(int) });
        }

        /// <summary>
        /// Shows the ID as text, since the row has no name column.
        /// </summary>
        public override string DisplayName
        {
            get { return ID.ToString(); }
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
            // Fixed to true, so this entity never reports an error.
            get { return true; }
        }

        public override string ErrorMsg()
        {
            return "";
        }
    }
}

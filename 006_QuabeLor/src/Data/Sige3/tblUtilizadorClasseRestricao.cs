/*
 * Maps a tblUtilizadorClasseRestricao row, which pairs refCentroCusto with refUtilizadorClasse and
 * a Total flag, between a reader and ordered parameter lists for a Sige3Database. Each write
 * builds six values after refreshing PC and USR from the Database. Updates put the key in front of
 * those values.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblUtilizadorClasseRestricao (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblUtilizadorClasseRestricao : DBEntityBase<Sige3Database>
    {
        protected tblUtilizadorClasseRestricao()
        {
        }

        protected tblUtilizadorClasseRestricao(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Backing field for ID.
        /// </summary>
        public long UtilizadorClasseRestricaoID { get; set; }
        public long refCentroCusto { get; set; }
        public long refUtilizadorClasse { get; set; }
        public bool Total { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return UtilizadorClasseRestricaoID; }
            set { UtilizadorClasseRestricaoID = value; }
        }

        /// <summary>
        /// Every column is read by name and none is checked for DBNull, so each one must hold a
        /// value.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            UtilizadorClasseRestricaoID = dr.GetInt64(dr.GetOrdinal("UtilizadorClasseRestricaoID"));
            refCentroCusto = dr.GetInt64(dr.GetOrdinal("refCentroCusto"));
            refUtilizadorClasse = dr.GetInt64(dr.GetOrdinal("refUtilizadorClasse"));
            Total = dr.GetBoolean(dr.GetOrdinal("Total"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        /// <summary>
        /// Adds six values in the FillProperties order, after stamping PC and USR from the
        /// Database.
        /// </summary>
        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refCentroCusto);
            Parameters.Add(refUtilizadorClasse);
            Parameters.Add(Total);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        /// <summary>
        /// The key comes first, then the six insert values, for seven parameters.
        /// </summary>
        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            Parameters.Add(UtilizadorClasseRestricaoID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refCentroCusto", "refUtilizadorClasse", "Total", "PC", "USR", "deleted" });
        }

        /// <summary>
        /// bool for Total, long for the references and audit ids, and int for deleted, matching the
        /// insert order.
        /// </summary>
        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(bool), typeof(long), typeof(long), typeof(int) });
        }

        /// <summary>
        /// With no text column, the key is shown instead: ID 15 displays as "15".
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
        /// Requires a non-zero key.
        /// </summary>
        public override bool CanDelete()
        {
            return ID != 0;
        }

        /// <summary>
        /// Always true, because no validation is done.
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

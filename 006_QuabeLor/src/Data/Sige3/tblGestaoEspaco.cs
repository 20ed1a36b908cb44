/*
 * Maps a tblGestaoEspaco row, which links a refAcessoLocal to a refPosto, to an object and back.
 * InitFromReader reads the columns by name, and FillParametersInsert builds five values.
 * FillParametersUpdate puts GestaoEspacoID first, and FillProperties and FillTypes describe the
 * insert list in the same order. PC and USR are refreshed from Database every time a list is
 * built.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblGestaoEspaco (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblGestaoEspaco : DBEntityBase<Sige3Database>
    {
        protected tblGestaoEspaco()
        {
        }

        protected tblGestaoEspaco(Sige3Database database) : base(database)
        {
        }

        public long GestaoEspacoID { get; set; }
        public long refAcessoLocal { get; set; }
        public long refPosto { get; set; }
        public long PC { get; set; }
        public long USR { get; set; }
        public DateTime UPD { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return GestaoEspacoID; }
            set { GestaoEspacoID = value; }
        }

        /// <summary>
        /// No column here is checked for DBNull; every value, including the two references, is read
        /// as a non-null long, date or int.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            GestaoEspacoID = dr.GetInt64(dr.GetOrdinal("GestaoEspacoID"));
            refAcessoLocal = dr.GetInt64(dr.GetOrdinal("refAcessoLocal"));
            refPosto = dr.GetInt64(dr.GetOrdinal("refPosto"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        /// <summary>
        /// The order is refAcessoLocal, refPosto, PC, USR, deleted. The order of the properties
        /// above, with USR before UPD, has no effect on it.
        /// </summary>
        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refAcessoLocal);
            Parameters.Add(refPosto);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            Parameters.Add(GestaoEspacoID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refAcessoLocal", "refPosto", "PC", "USR", "deleted" });
        }

        /// <summary>
        /// Five slots: four long and one int for deleted, matching the names in FillProperties.
        /// </summary>
        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        /// <summary>
        /// Only objects with a non-zero ID can be deleted; the default 0 of a new object is
        /// refused.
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

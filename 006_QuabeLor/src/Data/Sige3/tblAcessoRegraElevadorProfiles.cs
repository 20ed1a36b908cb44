/*
 * Maps one tblAcessoRegraElevadorProfiles row, which joins a rule profile (refAcessoRegraProfiles)
 * to an elevator floor point (refAcessoPontoElevadorPiso). InitFromReader reads columns by name.
 * The write methods send five positional values, with the key prepended on update, in the order
 * FillProperties and FillTypes repeat. Unlike its siblings, it implements no business interface,
 * so deleted has no int view.
 */
using System;
using System.Collections.Generic;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblAcessoRegraElevadorProfiles (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblAcessoRegraElevadorProfiles : DBEntityBase<Sige3Database>
    {
        protected tblAcessoRegraElevadorProfiles()
        {
        }

        protected tblAcessoRegraElevadorProfiles(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Primary key column, exposed as ID through the override below.
        /// </summary>
        public long AcessoRegraElevadorProfilesID { get; set; }
        public long refAcessoRegraProfiles { get; set; }
        public long refAcessoPontoElevadorPiso { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return AcessoRegraElevadorProfilesID; }
            set { AcessoRegraElevadorProfilesID = value; }
        }

        /// <summary>
        /// All seven columns are read by name with no DB-null checks. Returns true in every case.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            AcessoRegraElevadorProfilesID = dr.GetInt64(dr.GetOrdinal("AcessoRegraElevadorProfilesID"));
            refAcessoRegraProfiles = dr.GetInt64(dr.GetOrdinal("refAcessoRegraProfiles"));
            refAcessoPontoElevadorPiso = dr.GetInt64(dr.GetOrdinal("refAcessoPontoElevadorPiso"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR come from the database, not from the caller, and the entity keeps the
            // stamped values.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            // Order: the two refs, then PC, USR and deleted, five values in all. This must stay in
            // step with FillProperties and FillTypes. The key and UPD are not sent.
            Parameters.Add(refAcessoRegraProfiles);
            Parameters.Add(refAcessoPontoElevadorPiso);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The key comes first, so an update has six parameters against five names and types.
            Parameters.Add(AcessoRegraElevadorProfilesID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refAcessoRegraProfiles", "refAcessoPontoElevadorPiso", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // Four longs for the two refs, PC and USR, then int for deleted, which goes out as an
            // (int) cast.
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(long), typeof(long), typeof(int) });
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
            // A zero ID blocks deletion. Updates are unconditional and no validation is reported.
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

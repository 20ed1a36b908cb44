/*
 * Maps one tblAcessoRegraProfiles row, which ties an access rule and a time profile to an access
 * point, point group, room and room block through ref keys. InitFromReader reads columns by name.
 * FillParametersInsert sends nine positional values, and FillParametersUpdate sends the key first
 * and then those nine. FillProperties and FillTypes must list the same nine entries in the same
 * order. PC and USR are stamped from the database on every write.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblAcessoRegraProfiles (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblAcessoRegraProfiles : DBEntityBase<Sige3Database>, global::QuabeLor.Business.ItblAcessoRegraProfiles
    {
        protected tblAcessoRegraProfiles()
        {
        }

        protected tblAcessoRegraProfiles(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Primary key column. ID reads and writes this same value.
        /// </summary>
        public long AcessoRegraProfilesID { get; set; }
        public long PC { get; set; }
        public long refAcessoPonto { get; set; }
        public long refAcessoPontoGrupo { get; set; }
        public long refAcessoRegra { get; set; }
        public long refAcessoRegraTimeProfile { get; set; }
        public long refSala { get; set; }
        public long refSalaBloco { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }
        /// <summary>
        /// Int view of deleted for the business interface. The cast does not check that the value
        /// is a defined Deleteds member.
        /// </summary>
        int global::QuabeLor.Business.ItblAcessoRegraProfiles.deleted
        {
            get { return (int)deleted; }
            set { deleted = (Deleteds)value; }
        }

        public override long ID
        {
            get { return AcessoRegraProfilesID; }
            set { AcessoRegraProfilesID = value; }
        }

        /// <summary>
        /// The ref columns are read as non-null longs, so the result set must supply a value for
        /// each of them. Returns true in every case.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            AcessoRegraProfilesID = dr.GetInt64(dr.GetOrdinal("AcessoRegraProfilesID"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            refAcessoPonto = dr.GetInt64(dr.GetOrdinal("refAcessoPonto"));
            refAcessoPontoGrupo = dr.GetInt64(dr.GetOrdinal("refAcessoPontoGrupo"));
            refAcessoRegra = dr.GetInt64(dr.GetOrdinal("refAcessoRegra"));
            refAcessoRegraTimeProfile = dr.GetInt64(dr.GetOrdinal("refAcessoRegraTimeProfile"));
            refSala = dr.GetInt64(dr.GetOrdinal("refSala"));
            refSalaBloco = dr.GetInt64(dr.GetOrdinal("refSalaBloco"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // Stamping here overwrites whatever PC and USR the caller set, both on insert and,
            // through the update path, on update.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            // The order is not the declaration order: USR sits between refAcessoRegraTimeProfile
            // and refSala, and deleted is ninth and last. FillProperties lists the same order and
            // must keep doing so.
            Parameters.Add(PC);
            Parameters.Add(refAcessoPonto);
            Parameters.Add(refAcessoPontoGrupo);
            Parameters.Add(refAcessoRegra);
            Parameters.Add(refAcessoRegraTimeProfile);
            Parameters.Add(USR);
            Parameters.Add(refSala);
            Parameters.Add(refSalaBloco);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The key goes first, so an update has ten parameters.
            Parameters.Add(AcessoRegraProfilesID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "PC", "refAcessoPonto", "refAcessoPontoGrupo", "refAcessoRegra", "refAcessoRegraTimeProfile", "USR", "refSala", "refSalaBloco", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // Eight longs, for PC, the six refs and USR, in the order of FillProperties, and then
            // int for deleted.
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(long), typeof(long), typeof(long), typeof(long), typeof(long), typeof(long), typeof(int) });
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
            // Deletion is refused only when the ID is zero.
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

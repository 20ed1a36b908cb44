/*
 * Maps a tblRelogioMotivo row to an abstract entity built by tblRelogioMotivoList. The row holds a
 * nullable Nome, the Justificada and ContaTempoHorario flags, a FaltaTipos enum stored as an
 * integer, and the common PC, UPD, USR and deleted columns. Reading resolves columns by name and
 * turns a NULL Nome into null. Writing emits seven values, names and types in one order, with
 * RelogioMotivoID prepended for updates. PC and USR always come from the attached database, and
 * DisplayName shows Nome rather than the key.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblRelogioMotivo (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblRelogioMotivo : DBEntityBase<Sige3Database>
    {
        /// <summary>
        /// Leaves Database unset until one is attached; saving needs it.
        /// </summary>
        protected tblRelogioMotivo()
        {
        }

        protected tblRelogioMotivo(Sige3Database database) : base(database)
        {
        }

        public long RelogioMotivoID { get; set; }
        public string Nome { get; set; }
        public bool Justificada { get; set; }
        public bool ContaTempoHorario { get; set; }
        public global::QuabeLor.Business.TempoIO.FaltaTipos Tipo { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return RelogioMotivoID; }
            set { RelogioMotivoID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            RelogioMotivoID = dr.GetInt64(dr.GetOrdinal("RelogioMotivoID"));
            // Nome is the only column checked for NULL; a NULL becomes null, which DisplayName
            // then returns.
            Nome = dr.IsDBNull(dr.GetOrdinal("Nome")) ? null : dr.GetString(dr.GetOrdinal("Nome"));
            Justificada = dr.GetBoolean(dr.GetOrdinal("Justificada"));
            ContaTempoHorario = dr.GetBoolean(dr.GetOrdinal("ContaTempoHorario"));
            // Tipo is stored as an integer and cast to FaltaTipos without a range check, so an
            // unlisted number becomes an enum value with no name.
            Tipo = (global::QuabeLor.Business.TempoIO.FaltaTipos)dr.GetInt32(dr.GetOrdinal("Tipo"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        /// <summary>
        /// PC and USR are taken from Database here, replacing what callers set, for both inserts
        /// and updates.
        /// </summary>
        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(Nome);
            Parameters.Add(Justificada);
            Parameters.Add(ContaTempoHorario);
            // Tipo is written as an int, matching typeof(int) at the same position in FillTypes.
            Parameters.Add((int)Tipo);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // Eight parameters for an update: the key followed by the seven insert values.
            Parameters.Add(RelogioMotivoID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            // Names follow the insert value order exactly; the key and UPD are excluded.
            propriedades.AddRange(new[] { "Nome", "Justificada", "ContaTempoHorario", "Tipo", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // Both enums, Tipo and deleted, are declared int because both are written as int
            // casts.
            tipos.AddRange(new[] { typeof(string), typeof(bool), typeof(bool), typeof(int), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // Unlike the other entities, this returns Nome, so the display text is null when Nome
            // was NULL.
            get { return Nome; }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // Deletion is refused while ID is 0.
            return ID != 0;
        }

        /// <summary>
        /// No field checks: NoError is always true and ErrorMsg is empty.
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

/*
 * Maps a tblRelogioFalta row to an abstract entity built by tblRelogioFaltaList. The row carries
 * three references (refUtilizador, refRelogioRegisto, refRelogioMotivo), a Data date, two flags
 * (Justificada and ContaTempoHorario) and the common PC, UPD, USR and deleted columns. Reading
 * copies named columns into the properties. Writing emits nine values with matching names and
 * types in one order, and updates put RelogioFaltaID in front. PC and USR always come from the
 * attached database, and UPD is never written.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblRelogioFalta (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblRelogioFalta : DBEntityBase<Sige3Database>
    {
        /// <summary>
        /// Leaves Database unset; it has to be attached before saving, because FillParametersInsert
        /// calls it.
        /// </summary>
        protected tblRelogioFalta()
        {
        }

        protected tblRelogioFalta(Sige3Database database) : base(database)
        {
        }

        public long RelogioFaltaID { get; set; }
        public long refUtilizador { get; set; }
        public long refRelogioRegisto { get; set; }
        public long refRelogioMotivo { get; set; }
        public DateTime Data { get; set; }
        public bool Justificada { get; set; }
        public bool ContaTempoHorario { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return RelogioFaltaID; }
            set { RelogioFaltaID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            // All eleven columns are found by name, so their order in the result set does not
            // matter, but none of them may be missing, and no NULL checks are made.
            RelogioFaltaID = dr.GetInt64(dr.GetOrdinal("RelogioFaltaID"));
            refUtilizador = dr.GetInt64(dr.GetOrdinal("refUtilizador"));
            refRelogioRegisto = dr.GetInt64(dr.GetOrdinal("refRelogioRegisto"));
            refRelogioMotivo = dr.GetInt64(dr.GetOrdinal("refRelogioMotivo"));
            // Data is read as a full DateTime, and FillParametersInsert writes it back unchanged.
            Data = dr.GetDateTime(dr.GetOrdinal("Data"));
            // Justificada and ContaTempoHorario come straight from boolean columns; these flags
            // also exist on tblRelogioMotivo, and this code does not tie their values together.
            Justificada = dr.GetBoolean(dr.GetOrdinal("Justificada"));
            ContaTempoHorario = dr.GetBoolean(dr.GetOrdinal("ContaTempoHorario"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            // deleted is read as an int and cast to Deleteds; the inverse cast is applied when it
            // is written.
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // Overwrites PC and USR on the entity before listing them, so caller values are lost,
            // and an update refreshes them as well.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refUtilizador);
            Parameters.Add(refRelogioRegisto);
            Parameters.Add(refRelogioMotivo);
            // Data and the two flags are added as DateTime and bool values, matching
            // typeof(DateTime) and typeof(bool) at the same positions in FillTypes.
            Parameters.Add(Data);
            Parameters.Add(Justificada);
            Parameters.Add(ContaTempoHorario);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // Ten parameters for an update: the key, then the nine insert values in insert order.
            Parameters.Add(RelogioFaltaID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            // Each name lines up with the value at the same index in FillParametersInsert; the key
            // and UPD are not listed.
            propriedades.AddRange(new[] { "refUtilizador", "refRelogioRegisto", "refRelogioMotivo", "Data", "Justificada", "ContaTempoHorario", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // Nine types in insert order; deleted is int because it is written as an int cast, not
            // as the enum.
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(long), typeof(DateTime), typeof(bool), typeof(bool), typeof(long), typeof(long), typeof(int) });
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
            // False while ID is still the default 0; a loaded row such as ID 31 can be deleted.
            return ID != 0;
        }

        /// <summary>
        /// There is no validation: NoError is always true and ErrorMsg is empty.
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

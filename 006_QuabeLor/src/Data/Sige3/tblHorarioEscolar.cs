/*
 * Maps one tblHorarioEscolar row to an object and back; the row links refTurma, refDisciplina,
 * refAnoLectivo and refUtilizador to a DiaDaSemana with Inicio and Fim times. Reads go by column
 * name and convert the weekday from its stored int. Writes are positional: FillParametersInsert,
 * FillProperties and FillTypes list thirteen fields in the same order. Updates send
 * HorarioEscolarID first, UPD is only read, and PC and USR are overwritten from the database
 * object on each save.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblHorarioEscolar (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblHorarioEscolar : DBEntityBase<Sige3Database>
    {
        protected tblHorarioEscolar()
        {
        }

        protected tblHorarioEscolar(Sige3Database database) : base(database)
        {
        }

        public long HorarioEscolarID { get; set; }
        public long refTurma { get; set; }
        public long refDisciplina { get; set; }
        public long refAnoLectivo { get; set; }
        public long refUtilizador { get; set; }
        /// <summary>
        /// Held as the DiasSemana enum in memory, but stored and sent as an int.
        /// </summary>
        public global::QuabeLor.Types.Enums2.DiasSemana DiaDaSemana { get; set; }
        public DateTime Inicio { get; set; }
        public DateTime Fim { get; set; }
        public string ExternalID { get; set; }
        public string E360ID { get; set; }
        /// <summary>
        /// Tipo stays a plain int, with no enum conversion, unlike DiaDaSemana.
        /// </summary>
        public int Tipo { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return HorarioEscolarID; }
            set { HorarioEscolarID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            HorarioEscolarID = dr.GetInt64(dr.GetOrdinal("HorarioEscolarID"));
            refTurma = dr.GetInt64(dr.GetOrdinal("refTurma"));
            refDisciplina = dr.GetInt64(dr.GetOrdinal("refDisciplina"));
            refAnoLectivo = dr.GetInt64(dr.GetOrdinal("refAnoLectivo"));
            refUtilizador = dr.GetInt64(dr.GetOrdinal("refUtilizador"));
            // The int is cast with no range check, so an undefined value still yields a
            // DiasSemana.
            DiaDaSemana = (global::QuabeLor.Types.Enums2.DiasSemana)dr.GetInt32(dr.GetOrdinal("DiaDaSemana"));
            Inicio = dr.GetDateTime(dr.GetOrdinal("Inicio"));
            Fim = dr.GetDateTime(dr.GetOrdinal("Fim"));
            // ExternalID and E360ID are the only columns that tolerate DBNull; both become null
            // when it occurs.
            ExternalID = dr.IsDBNull(dr.GetOrdinal("ExternalID")) ? null : dr.GetString(dr.GetOrdinal("ExternalID"));
            E360ID = dr.IsDBNull(dr.GetOrdinal("E360ID")) ? null : dr.GetString(dr.GetOrdinal("E360ID"));
            Tipo = dr.GetInt32(dr.GetOrdinal("Tipo"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR on the instance are replaced before being queued, so they reflect the
            // last save rather than caller input.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refTurma);
            Parameters.Add(refDisciplina);
            Parameters.Add(refAnoLectivo);
            Parameters.Add(refUtilizador);
            // Cast to int so the value matches the int entry at the same position in FillTypes.
            Parameters.Add((int)DiaDaSemana);
            Parameters.Add(Inicio);
            Parameters.Add(Fim);
            Parameters.Add(ExternalID);
            Parameters.Add(E360ID);
            Parameters.Add(Tipo);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // Fourteen parameters: HorarioEscolarID, then the thirteen insert values.
            Parameters.Add(HorarioEscolarID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refTurma", "refDisciplina", "refAnoLectivo", "refUtilizador", "DiaDaSemana", "Inicio", "Fim", "ExternalID", "E360ID", "Tipo", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // Entry 5 is int for DiaDaSemana, and entries 6 and 7 are DateTime for Inicio and Fim.
            // Every entry must match the value at the same position in FillParametersInsert.
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(long), typeof(long), typeof(int), typeof(DateTime), typeof(DateTime), typeof(string), typeof(string), typeof(int), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // For example, ID 120 shows as "120".
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // Deletion is refused only when ID is 0.
            return ID != 0;
        }

        public override bool NoError
        {
            // Always true, and ErrorMsg always returns an empty string.
            get { return true; }
        }

        public override string ErrorMsg()
        {
            return "";
        }
    }
}

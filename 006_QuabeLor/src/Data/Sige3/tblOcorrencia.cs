/*
 * Maps one tblOcorrencia row, covering its number, school-year and participant references, place,
 * registration date, texts and the PreDecisaoDiretor enum. InitFromReader reads a row, casting the
 * stored int back to the enum. FillParametersInsert refreshes PC and USR from the database and
 * queues eleven values. FillProperties and FillTypes must keep these in the same order, with the
 * enum listed as int. Updates prepend OcorrenciaID. The display name is Descricao, and validation
 * never fails.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblOcorrencia (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblOcorrencia : DBEntityBase<Sige3Database>
    {
        protected tblOcorrencia()
        {
        }

        protected tblOcorrencia(Sige3Database database) : base(database)
        {
        }

        public long OcorrenciaID { get; set; }
        public long Numero { get; set; }
        public long refAnolectivo { get; set; }
        public long refutilizadorParticipante { get; set; }
        public string Local { get; set; }
        public DateTime DataRegisto { get; set; }
        public string Descricao { get; set; }
        public string Obs { get; set; }
        /// <summary>
        /// Stored in the table as an int: it is read with GetInt32 and cast, and written back
        /// through (int).
        /// </summary>
        public global::QuabeLor.Business.Ocorrencias.OcorrenciaPreDecisao PreDecisaoDiretor { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return OcorrenciaID; }
            set { OcorrenciaID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            // Local, Descricao and Obs are the only DBNull-checked columns. Numero is read as a
            // long, unlike the string Numero of tblNotasPeriodo.
            OcorrenciaID = dr.GetInt64(dr.GetOrdinal("OcorrenciaID"));
            Numero = dr.GetInt64(dr.GetOrdinal("Numero"));
            refAnolectivo = dr.GetInt64(dr.GetOrdinal("refAnolectivo"));
            refutilizadorParticipante = dr.GetInt64(dr.GetOrdinal("refutilizadorParticipante"));
            Local = dr.IsDBNull(dr.GetOrdinal("Local")) ? null : dr.GetString(dr.GetOrdinal("Local"));
            DataRegisto = dr.GetDateTime(dr.GetOrdinal("DataRegisto"));
            Descricao = dr.IsDBNull(dr.GetOrdinal("Descricao")) ? null : dr.GetString(dr.GetOrdinal("Descricao"));
            Obs = dr.IsDBNull(dr.GetOrdinal("Obs")) ? null : dr.GetString(dr.GetOrdinal("Obs"));
            PreDecisaoDiretor = (global::QuabeLor.Business.Ocorrencias.OcorrenciaPreDecisao)dr.GetInt32(dr.GetOrdinal("PreDecisaoDiretor"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are overwritten from the database before being queued, so the entity
            // holds the values that were sent.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            // There are eleven values, aligned with FillProperties and FillTypes.
            // PreDecisaoDiretor appears there as typeof(int) because its int value is what is
            // added here.
            Parameters.Add(Numero);
            Parameters.Add(refAnolectivo);
            Parameters.Add(refutilizadorParticipante);
            Parameters.Add(Local);
            Parameters.Add(DataRegisto);
            Parameters.Add(Descricao);
            Parameters.Add(Obs);
            Parameters.Add((int)PreDecisaoDiretor);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The update list has twelve entries: OcorrenciaID followed by the eleven insert
            // values.
            Parameters.Add(OcorrenciaID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Numero", "refAnolectivo", "refutilizadorParticipante", "Local", "DataRegisto", "Descricao", "Obs", "PreDecisaoDiretor", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(long), typeof(string), typeof(DateTime), typeof(string), typeof(string), typeof(int), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // Descricao may be null, so the display name can be null too.
            get { return Descricao; }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // Returns false while ID is 0.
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

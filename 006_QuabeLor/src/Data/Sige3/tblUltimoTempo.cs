/*
 * Maps a tblUltimoTempo row to properties and back on a Sige3Database. The row holds a turma and
 * professor reference, ProfessorNome, the Datas day, Inicio and Fim times, and PC, USR, UPD and
 * deleted. InitFromReader reads every column by name. FillParametersInsert stamps PC and USR and
 * yields nine ordered values, which FillParametersUpdate puts after the key, mirrored position by
 * position in FillProperties and FillTypes.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblUltimoTempo (ver tblIva.cs): os últimos tempos de aulas, por turma e dia (Datas), com o professor e a hora de início e de fim.
    /// </summary>
    [Serializable]
    public abstract class tblUltimoTempo : DBEntityBase<Sige3Database>
    {
        protected tblUltimoTempo()
        {
        }

        protected tblUltimoTempo(Sige3Database database) : base(database)
        {
        }

        public long UltimoTempoID { get; set; }
        public long refTurma { get; set; }
        public long refProfessor { get; set; }
        public string ProfessorNome { get; set; }
        public DateTime Datas { get; set; }
        public DateTime Inicio { get; set; }
        public DateTime Fim { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return UltimoTempoID; }
            set { UltimoTempoID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            UltimoTempoID = dr.GetInt64(dr.GetOrdinal("UltimoTempoID"));
            refTurma = dr.GetInt64(dr.GetOrdinal("refTurma"));
            refProfessor = dr.GetInt64(dr.GetOrdinal("refProfessor"));
            // ProfessorNome is its own column beside refProfessor and is read and written
            // independently of it. NULL becomes null.
            ProfessorNome = dr.IsDBNull(dr.GetOrdinal("ProfessorNome")) ? null : dr.GetString(dr.GetOrdinal("ProfessorNome"));
            // Datas, Inicio and Fim are three separate DateTime columns, each read with
            // GetDateTime and no null check.
            Datas = dr.GetDateTime(dr.GetOrdinal("Datas"));
            Inicio = dr.GetDateTime(dr.GetOrdinal("Inicio"));
            Fim = dr.GetDateTime(dr.GetOrdinal("Fim"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are overwritten on the entity before queuing. UPD is read but never sent.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refTurma);
            Parameters.Add(refProfessor);
            Parameters.Add(ProfessorNome);
            Parameters.Add(Datas);
            Parameters.Add(Inicio);
            Parameters.Add(Fim);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // An update sends ten values: UltimoTempoID, then refTurma through deleted, as for an
            // insert.
            Parameters.Add(UltimoTempoID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            // The order must track FillParametersInsert and FillTypes. For example, position 3 is
            // Datas, typed DateTime in both.
            propriedades.AddRange(new[] { "refTurma", "refProfessor", "ProfessorNome", "Datas", "Inicio", "Fim", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(string), typeof(DateTime), typeof(DateTime), typeof(DateTime), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // The key is shown as text, for example "8" for ID 8.
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // The default ID of 0 reports as not deletable.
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

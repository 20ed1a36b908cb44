/*
 * Maps one tblTurma row to properties and back on a Sige3Database. The row holds a Nome, refAno
 * with its text AnoNome, references such as refCiclo, refEstablecimento and refAnoLectivo, two
 * external identifiers, and the PC, USR and UPD audit columns. InitFromReader reads each column by
 * name. FillParametersInsert stamps PC and USR and emits 15 ordered values, and
 * FillParametersUpdate puts TurmaID in front of them. FillProperties and FillTypes describe the
 * same 15 columns position by position.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblTurma (ver tblIva.cs): a turma de um ano de escolaridade, num estabelecimento e ano lectivo.
    /// </summary>
    [Serializable]
    public abstract class tblTurma : DBEntityBase<Sige3Database>
    {
        protected tblTurma()
        {
        }

        protected tblTurma(Sige3Database database) : base(database)
        {
        }

        public long TurmaID { get; set; }
        public string Nome { get; set; }
        public long refAno { get; set; }
        public string AnoNome { get; set; }
        public long refCiclo { get; set; }
        public long refRegime { get; set; }
        public long refEstablecimento { get; set; }
        public long refAnoLectivo { get; set; }
        public long refDirectorTurma { get; set; }
        public long refNotasPerfilPeriodo { get; set; }
        public long refNotasPerfilPublicacao { get; set; }
        public string ExternalID { get; set; }
        public string E360ID { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return TurmaID; }
            set { TurmaID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            TurmaID = dr.GetInt64(dr.GetOrdinal("TurmaID"));
            // Nome, AnoNome, ExternalID and E360ID become null for NULL columns, so DisplayName
            // and lookups by these values can give null. The long references are read without a
            // null check.
            Nome = dr.IsDBNull(dr.GetOrdinal("Nome")) ? null : dr.GetString(dr.GetOrdinal("Nome"));
            refAno = dr.GetInt64(dr.GetOrdinal("refAno"));
            AnoNome = dr.IsDBNull(dr.GetOrdinal("AnoNome")) ? null : dr.GetString(dr.GetOrdinal("AnoNome"));
            refCiclo = dr.GetInt64(dr.GetOrdinal("refCiclo"));
            refRegime = dr.GetInt64(dr.GetOrdinal("refRegime"));
            refEstablecimento = dr.GetInt64(dr.GetOrdinal("refEstablecimento"));
            refAnoLectivo = dr.GetInt64(dr.GetOrdinal("refAnoLectivo"));
            refDirectorTurma = dr.GetInt64(dr.GetOrdinal("refDirectorTurma"));
            refNotasPerfilPeriodo = dr.GetInt64(dr.GetOrdinal("refNotasPerfilPeriodo"));
            refNotasPerfilPublicacao = dr.GetInt64(dr.GetOrdinal("refNotasPerfilPublicacao"));
            ExternalID = dr.IsDBNull(dr.GetOrdinal("ExternalID")) ? null : dr.GetString(dr.GetOrdinal("ExternalID"));
            E360ID = dr.IsDBNull(dr.GetOrdinal("E360ID")) ? null : dr.GetString(dr.GetOrdinal("E360ID"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // Running this overwrites PC and USR on the entity itself, on both insert and update.
            // UPD is never sent from here.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(Nome);
            Parameters.Add(refAno);
            Parameters.Add(AnoNome);
            Parameters.Add(refCiclo);
            Parameters.Add(refRegime);
            Parameters.Add(refEstablecimento);
            Parameters.Add(refAnoLectivo);
            Parameters.Add(refDirectorTurma);
            Parameters.Add(refNotasPerfilPeriodo);
            Parameters.Add(refNotasPerfilPublicacao);
            // ExternalID and E360ID go out as they are, null included.
            Parameters.Add(ExternalID);
            Parameters.Add(E360ID);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // An update sends 16 values: TurmaID, then the 15 insert values in the same order.
            Parameters.Add(TurmaID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            // Position i here must name the value at position i of FillParametersInsert and the
            // type at position i of FillTypes. For example, position 2 is AnoNome, a string in
            // both.
            propriedades.AddRange(new[] { "Nome", "refAno", "AnoNome", "refCiclo", "refRegime", "refEstablecimento", "refAnoLectivo", "refDirectorTurma", "refNotasPerfilPeriodo", "refNotasPerfilPublicacao", "ExternalID", "E360ID", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(string), typeof(long), typeof(string), typeof(long), typeof(long), typeof(long), typeof(long), typeof(long), typeof(long), typeof(long), typeof(string), typeof(string), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // This is null when the Nome column was NULL.
            get { return Nome; }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // A freshly constructed turma has TurmaID 0 and therefore cannot be deleted.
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

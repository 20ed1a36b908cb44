/*
 * Maps one tblImportacaoHorarioAssociacaoTurma row onto a DBEntityBase subclass. The row pairs a
 * numeric TurmaSige with the strings TurmaExterna and DescricaoTurmaExterna. InitFromReader reads
 * by column name. The insert and update builders, FillProperties and FillTypes share the order
 * TurmaSige, TurmaExterna, DescricaoTurmaExterna, PC, USR, deleted. PC and USR are taken from the
 * database object whenever parameters are built.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblImportacaoHorarioAssociacaoTurma (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblImportacaoHorarioAssociacaoTurma : DBEntityBase<Sige3Database>
    {
        protected tblImportacaoHorarioAssociacaoTurma()
        {
        }

        protected tblImportacaoHorarioAssociacaoTurma(Sige3Database database) : base(database)
        {
        }

        public long ImportacaoHorarioAssociacaoTurmaID { get; set; }
        public long TurmaSige { get; set; }
        public string TurmaExterna { get; set; }
        public string DescricaoTurmaExterna { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return ImportacaoHorarioAssociacaoTurmaID; }
            set { ImportacaoHorarioAssociacaoTurmaID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            ImportacaoHorarioAssociacaoTurmaID = dr.GetInt64(dr.GetOrdinal("ImportacaoHorarioAssociacaoTurmaID"));
            TurmaSige = dr.GetInt64(dr.GetOrdinal("TurmaSige"));
            // Only the two string columns are checked for NULL, which yields null properties.
            TurmaExterna = dr.IsDBNull(dr.GetOrdinal("TurmaExterna")) ? null : dr.GetString(dr.GetOrdinal("TurmaExterna"));
            DescricaoTurmaExterna = dr.IsDBNull(dr.GetOrdinal("DescricaoTurmaExterna")) ? null : dr.GetString(dr.GetOrdinal("DescricaoTurmaExterna"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // The current PC and USR from the database object replace the read values, both for
            // inserts and, through FillParametersUpdate, for updates.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(TurmaSige);
            Parameters.Add(TurmaExterna);
            Parameters.Add(DescricaoTurmaExterna);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // An update sends seven values: the key first, then the six insert values.
            Parameters.Add(ImportacaoHorarioAssociacaoTurmaID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "TurmaSige", "TurmaExterna", "DescricaoTurmaExterna", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // One long, two strings, two longs and an int, index-aligned with the names in
            // FillProperties.
            tipos.AddRange(new[] { typeof(long), typeof(string), typeof(string), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // No text column is used here; the display name is the key, for example "15" for ID
            // 15.
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            // Always true; this class has no update check.
            return true;
        }

        public override bool CanDelete()
        {
            // Deletion is refused while the key is 0.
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

/*
 * Maps a tblPIVagas row, which holds a Vagas count for a refAnoLectivo and refAno pair, onto an
 * abstract entity. InitFromReader reads the columns by name. The six writable columns appear in
 * one shared order across FillParametersInsert, FillProperties and FillTypes, and updates send the
 * key ahead of them. PC and USR come from the Database when parameters are built, and UPD is never
 * written.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblPIVagas (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblPIVagas : DBEntityBase<Sige3Database>
    {
        protected tblPIVagas()
        {
        }

        protected tblPIVagas(Sige3Database database) : base(database)
        {
        }

        public long PIVagasID { get; set; }
        public long refAnoLectivo { get; set; }
        public long refAno { get; set; }
        public int Vagas { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return PIVagasID; }
            set { PIVagasID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            PIVagasID = dr.GetInt64(dr.GetOrdinal("PIVagasID"));
            refAnoLectivo = dr.GetInt64(dr.GetOrdinal("refAnoLectivo"));
            refAno = dr.GetInt64(dr.GetOrdinal("refAno"));
            Vagas = dr.GetInt32(dr.GetOrdinal("Vagas"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // Any PC and USR a caller set are discarded here and replaced with the Database
            // values.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refAnoLectivo);
            Parameters.Add(refAno);
            Parameters.Add(Vagas);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // For example, with PIVagasID 7 the update list is 7, refAnoLectivo, refAno, Vagas,
            // PC, USR, deleted.
            Parameters.Add(PIVagasID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refAnoLectivo", "refAno", "Vagas", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // Positions match FillProperties: the two int entries are Vagas at index 2 and deleted
            // at index 5.
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(int), typeof(long), typeof(long), typeof(int) });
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
            return ID != 0;
        }

        public override bool NoError
        {
            get { return true; }
        }

        public override string ErrorMsg()
        {
            // There is no validation: NoError is always true and this message is always empty, so
            // any values pass, including a negative Vagas.
            return "";
        }
    }
}

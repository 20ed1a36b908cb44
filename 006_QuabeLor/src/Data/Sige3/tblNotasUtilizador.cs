/*
 * Maps one tblNotasUtilizador row, which ties a refUtilizadorAnoLectivo, a discipline and a period
 * to a Nota, an Observacao and two absence counts. InitFromReader reads the row.
 * FillParametersInsert stamps PC and USR from the database and queues ten values. FillProperties
 * and FillTypes must list these in the same order. FillParametersUpdate prepends NotasUtilizadorID
 * and reuses the insert list. Updates are always allowed, deletes need a non-zero ID, and there
 * are never validation errors.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblNotasUtilizador (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblNotasUtilizador : DBEntityBase<Sige3Database>
    {
        protected tblNotasUtilizador()
        {
        }

        protected tblNotasUtilizador(Sige3Database database) : base(database)
        {
        }

        public long NotasUtilizadorID { get; set; }
        public long refUtilizadorAnoLectivo { get; set; }
        public long refDisciplina { get; set; }
        public long refNotasPeriodo { get; set; }
        public string Nota { get; set; }
        public string Observacao { get; set; }
        public int FaltasJustificadas { get; set; }
        public int FaltasInjustificadas { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return NotasUtilizadorID; }
            set { NotasUtilizadorID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            // Only Nota and Observacao are DBNull-checked and come back null when the column is
            // null; the reference and count columns are read as plain values.
            NotasUtilizadorID = dr.GetInt64(dr.GetOrdinal("NotasUtilizadorID"));
            refUtilizadorAnoLectivo = dr.GetInt64(dr.GetOrdinal("refUtilizadorAnoLectivo"));
            refDisciplina = dr.GetInt64(dr.GetOrdinal("refDisciplina"));
            refNotasPeriodo = dr.GetInt64(dr.GetOrdinal("refNotasPeriodo"));
            Nota = dr.IsDBNull(dr.GetOrdinal("Nota")) ? null : dr.GetString(dr.GetOrdinal("Nota"));
            Observacao = dr.IsDBNull(dr.GetOrdinal("Observacao")) ? null : dr.GetString(dr.GetOrdinal("Observacao"));
            FaltasJustificadas = dr.GetInt32(dr.GetOrdinal("FaltasJustificadas"));
            FaltasInjustificadas = dr.GetInt32(dr.GetOrdinal("FaltasInjustificadas"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are overwritten from the database before being queued, so this method
            // also mutates the entity.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            // There are ten values, aligned with the ten names in FillProperties and the ten types
            // in FillTypes. Nota is a string here, so it is sent as text.
            Parameters.Add(refUtilizadorAnoLectivo);
            Parameters.Add(refDisciplina);
            Parameters.Add(refNotasPeriodo);
            Parameters.Add(Nota);
            Parameters.Add(Observacao);
            Parameters.Add(FaltasJustificadas);
            Parameters.Add(FaltasInjustificadas);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The update list has eleven entries: NotasUtilizadorID followed by the ten insert
            // values.
            Parameters.Add(NotasUtilizadorID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refUtilizadorAnoLectivo", "refDisciplina", "refNotasPeriodo", "Nota", "Observacao", "FaltasJustificadas", "FaltasInjustificadas", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(long), typeof(string), typeof(string), typeof(int), typeof(int), typeof(long), typeof(long), typeof(int) });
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

/*
 * Maps one row of tblBusPeriodo, a named period with an active flag and two date ranges. It also
 * holds a tolerance, a procedência requirement with its reference, and a count of working days.
 * InitFromReader reads every column by name, so the order of reads does not matter. The insert
 * list, FillProperties and FillTypes list the same eleven columns in the same order, and the
 * update list adds ID in front.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblBusPeriodo (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblBusPeriodo : DBEntityBase<Sige3Database>
    {
        protected tblBusPeriodo()
        {
        }

        protected tblBusPeriodo(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Nome is declared before ID here, but reads use column names and writes keep their own
        /// fixed order, so the declaration order has no effect.
        /// </summary>
        public string Nome { get; set; }
        public override long ID { get; set; }
        public bool Activo { get; set; }
        public DateTime Inicio { get; set; }
        public DateTime Fim { get; set; }
        public DateTime VendaInicio { get; set; }
        public DateTime VendaFim { get; set; }
        public int Tolerancia { get; set; }
        public bool ExigeProcedencia { get; set; }
        public long refProcedencia { get; set; }
        public int DiasUteis { get; set; }
        public override Deleteds deleted { get; set; }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            // Only Nome is checked for database null. The four dates, the flags and the numbers
            // are read directly.
            Nome = dr.IsDBNull(dr.GetOrdinal("Nome")) ? null : dr.GetString(dr.GetOrdinal("Nome"));
            ID = dr.GetInt64(dr.GetOrdinal("ID"));
            Activo = dr.GetBoolean(dr.GetOrdinal("Activo"));
            Inicio = dr.GetDateTime(dr.GetOrdinal("Inicio"));
            Fim = dr.GetDateTime(dr.GetOrdinal("Fim"));
            VendaInicio = dr.GetDateTime(dr.GetOrdinal("VendaInicio"));
            VendaFim = dr.GetDateTime(dr.GetOrdinal("VendaFim"));
            Tolerancia = dr.GetInt32(dr.GetOrdinal("Tolerancia"));
            // ExigeProcedencia and refProcedencia are read and written independently, and nothing
            // in this class ties one to the other.
            ExigeProcedencia = dr.GetBoolean(dr.GetOrdinal("ExigeProcedencia"));
            refProcedencia = dr.GetInt64(dr.GetOrdinal("refProcedencia"));
            DiasUteis = dr.GetInt32(dr.GetOrdinal("DiasUteis"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // Eleven values, Nome first and deleted last as an int. Each position must match
            // FillProperties and FillTypes, with the four DateTime values third to sixth and
            // refProcedencia ninth as a long.
            Parameters.Add(Nome);
            Parameters.Add(Activo);
            Parameters.Add(Inicio);
            Parameters.Add(Fim);
            Parameters.Add(VendaInicio);
            Parameters.Add(VendaFim);
            Parameters.Add(Tolerancia);
            Parameters.Add(ExigeProcedencia);
            Parameters.Add(refProcedencia);
            Parameters.Add(DiasUteis);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The key leads and the eleven insert values follow, making twelve entries, so for key
            // 6 the list starts 6, Nome, Activo.
            Parameters.Add(ID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Nome", "Activo", "Inicio", "Fim", "VendaInicio", "VendaFim", "Tolerancia", "ExigeProcedencia", "refProcedencia", "DiasUteis", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(string), typeof(bool), typeof(DateTime), typeof(DateTime), typeof(DateTime), typeof(DateTime), typeof(int), typeof(bool), typeof(long), typeof(int), typeof(int) });
        }

        public override string DisplayName
        {
            // DisplayName is null when Nome was null in the row.
            get { return Nome; }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // A period that was never saved keeps ID 0 and cannot be deleted.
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

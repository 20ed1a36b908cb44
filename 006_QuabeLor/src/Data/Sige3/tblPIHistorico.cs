/*
 * Maps one tblPIHistorico row between a data reader and positional parameter lists. Each row ties
 * a refPIUtilizador to refAnoLectivo and refAnoEscolar, an Estado value and a Data date. Estado is
 * stored as an int and converted to PIEstados. The eight written columns appear in the same order
 * in FillParametersInsert, FillProperties and FillTypes.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblPIHistorico (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblPIHistorico : DBEntityBase<Sige3Database>
    {
        protected tblPIHistorico()
        {
        }

        protected tblPIHistorico(Sige3Database database) : base(database)
        {
        }

        public long PIHistoricoID { get; set; }
        public long refPIUtilizador { get; set; }
        public long refAnoLectivo { get; set; }
        public long refAnoEscolar { get; set; }
        /// <summary>
        /// Estado uses the PIEstados enum in memory but travels as an int both ways, which is why
        /// FillTypes lists typeof(int) for it.
        /// </summary>
        public global::QuabeLor.Business.PreInscricoes.PIEstados Estado { get; set; }
        public DateTime Data { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return PIHistoricoID; }
            set { PIHistoricoID = value; }
        }

        /// <summary>
        /// No column here is checked for DBNull. Estado and deleted are read with GetInt32 and
        /// cast, so an int with no matching enum member is kept as a bare number.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            PIHistoricoID = dr.GetInt64(dr.GetOrdinal("PIHistoricoID"));
            refPIUtilizador = dr.GetInt64(dr.GetOrdinal("refPIUtilizador"));
            refAnoLectivo = dr.GetInt64(dr.GetOrdinal("refAnoLectivo"));
            refAnoEscolar = dr.GetInt64(dr.GetOrdinal("refAnoEscolar"));
            Estado = (global::QuabeLor.Business.PreInscricoes.PIEstados)dr.GetInt32(dr.GetOrdinal("Estado"));
            Data = dr.GetDateTime(dr.GetOrdinal("Data"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        /// <summary>
        /// PC and USR are replaced from the database before being added. Data is sent as the entity
        /// holds it, while UPD is never sent, giving 8 values in all.
        /// </summary>
        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refPIUtilizador);
            Parameters.Add(refAnoLectivo);
            Parameters.Add(refAnoEscolar);
            Parameters.Add((int)Estado);
            Parameters.Add(Data);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        /// <summary>
        /// The update list is PIHistoricoID followed by the 8 insert values, 9 entries in all.
        /// </summary>
        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            Parameters.Add(PIHistoricoID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refPIUtilizador", "refAnoLectivo", "refAnoEscolar", "Estado", "Data", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(long), typeof(int), typeof(DateTime), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        /// <summary>
        /// An entry whose ID is still 0 cannot be deleted.
        /// </summary>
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
            return "";
        }
    }
}

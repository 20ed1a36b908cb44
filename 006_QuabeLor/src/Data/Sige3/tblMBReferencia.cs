/*
 * Maps one tblMBReferencia row to properties and back. The row holds a reference text, a maximum
 * amount, a third-party reference and a date. InitFromReader reads each column by name, and the
 * write methods build positional parameter lists. FillProperties with FillTypes give the same
 * seven values in the same order. Each write takes PC and USR from the bound Database.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblMBReferencia (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblMBReferencia : DBEntityBase<Sige3Database>
    {
        protected tblMBReferencia()
        {
        }

        protected tblMBReferencia(Sige3Database database) : base(database)
        {
        }

        public long MBReferenciaID { get; set; }
        public string Referencia { get; set; }
        public decimal MontanteMaximo { get; set; }
        public long refTerceiro { get; set; }
        public DateTime Data { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return MBReferenciaID; }
            set { MBReferenciaID = value; }
        }

        /// <summary>
        /// Referencia is the only column checked for NULL. MontanteMaximo is read as decimal, so
        /// the amount keeps its exact value.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            MBReferenciaID = dr.GetInt64(dr.GetOrdinal("MBReferenciaID"));
            Referencia = dr.IsDBNull(dr.GetOrdinal("Referencia")) ? null : dr.GetString(dr.GetOrdinal("Referencia"));
            MontanteMaximo = dr.GetDecimal(dr.GetOrdinal("MontanteMaximo"));
            refTerceiro = dr.GetInt64(dr.GetOrdinal("refTerceiro"));
            Data = dr.GetDateTime(dr.GetOrdinal("Data"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        /// <summary>
        /// Seven values are added: Referencia, MontanteMaximo, refTerceiro, Data, then PC and USR
        /// just taken from the Database, then deleted as int. The caller's own PC and USR are lost.
        /// </summary>
        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(Referencia);
            Parameters.Add(MontanteMaximo);
            Parameters.Add(refTerceiro);
            Parameters.Add(Data);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        /// <summary>
        /// The key is prepended, so the update list holds eight values.
        /// </summary>
        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            Parameters.Add(MBReferenciaID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Referencia", "MontanteMaximo", "refTerceiro", "Data", "PC", "USR", "deleted" });
        }

        /// <summary>
        /// MontanteMaximo is decimal and Data is DateTime, each matching the name at the same index
        /// in FillProperties.
        /// </summary>
        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(string), typeof(decimal), typeof(long), typeof(DateTime), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // Referencia is not used for display; the key text is shown instead.
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // A row still at ID 0 has never been saved and cannot be deleted.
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

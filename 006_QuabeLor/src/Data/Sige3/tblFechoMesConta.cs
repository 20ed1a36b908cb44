/*
 * Maps one tblFechoMesConta row to typed properties and back. Each row links a tblFechoMes
 * (refFechoMes) to a plan account (refPlano) and carries the monthly and cumulative debit and
 * credit for that pair. The read, write-value, name and type methods must keep the same column
 * order.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblFechoMesConta (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblFechoMesConta : DBEntityBase<Sige3Database>
    {
        protected tblFechoMesConta()
        {
        }

        protected tblFechoMesConta(Sige3Database database) : base(database)
        {
        }

        public long FechoMesContaID { get; set; }
        /// <summary>
        /// FechoMesID of the parent month closing.
        /// </summary>
        public long refFechoMes { get; set; }
        public long refPlano { get; set; }
        /// <summary>
        /// Monthly and cumulative values are read and written as given; nothing here computes one
        /// from another.
        /// </summary>
        public decimal DebitoMes { get; set; }
        public decimal CreditoMes { get; set; }
        public decimal AcumuladoDebito { get; set; }
        public decimal AcumuladoCredito { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return FechoMesContaID; }
            set { FechoMesContaID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            // Columns are read by name and none is null-checked, so all must be non-null in the
            // result set.
            FechoMesContaID = dr.GetInt64(dr.GetOrdinal("FechoMesContaID"));
            refFechoMes = dr.GetInt64(dr.GetOrdinal("refFechoMes"));
            refPlano = dr.GetInt64(dr.GetOrdinal("refPlano"));
            DebitoMes = dr.GetDecimal(dr.GetOrdinal("DebitoMes"));
            CreditoMes = dr.GetDecimal(dr.GetOrdinal("CreditoMes"));
            AcumuladoDebito = dr.GetDecimal(dr.GetOrdinal("AcumuladoDebito"));
            AcumuladoCredito = dr.GetDecimal(dr.GetOrdinal("AcumuladoCredito"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are overwritten from the database before each write.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            // Nine values, in the same order as FillProperties and FillTypes.
            Parameters.Add(refFechoMes);
            Parameters.Add(refPlano);
            Parameters.Add(DebitoMes);
            Parameters.Add(CreditoMes);
            Parameters.Add(AcumuladoDebito);
            Parameters.Add(AcumuladoCredito);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // An update sends the key plus the nine insert values. For ID 10 that is [10,
            // refFechoMes, refPlano, DebitoMes, CreditoMes, AcumuladoDebito, AcumuladoCredito, PC,
            // USR, (int)deleted].
            Parameters.Add(FechoMesContaID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refFechoMes", "refPlano", "DebitoMes", "CreditoMes", "AcumuladoDebito", "AcumuladoCredito", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // Two long references, four decimals, PC and USR as long, and deleted as int.
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(decimal), typeof(decimal), typeof(decimal), typeof(decimal), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // There is no name column, so the key is shown as text; a new row shows "0".
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // Deletion is refused while the ID is still 0.
            return ID != 0;
        }

        public override bool NoError
        {
            // Always true, with an empty ErrorMsg.
            get { return true; }
        }

        public override string ErrorMsg()
        {
            return "";
        }
    }
}

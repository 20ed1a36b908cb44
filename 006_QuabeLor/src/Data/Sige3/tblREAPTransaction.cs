/*
 * Maps one row of tblREAPTransaction onto properties and back into ordered parameter lists for the
 * DBEntityBase machinery. InitFromReader fills every property from a reader by column name.
 * FillParametersInsert produces the insert values, and FillParametersUpdate puts the key first and
 * then reuses that same sequence. FillProperties and FillTypes describe the insert values by name
 * and type, entry for entry, so the three lists keep one order and one length. PC and USR are
 * taken from the Database on every insert or update, while UPD is read but never sent back.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblREAPTransaction (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblREAPTransaction : DBEntityBase<Sige3Database>
    {
        /// <summary>
        /// This parameterless form is the one a new() constraint uses, as the list classes do; an
        /// object built this way gets its database later through CreateDatabase.
        /// </summary>
        protected tblREAPTransaction()
        {
        }

        protected tblREAPTransaction(Sige3Database database) : base(database)
        {
        }

        public long REAPTransactionID { get; set; }
        public DateTime Data { get; set; }
        public long refREAPRVM { get; set; }
        public decimal Valor { get; set; }
        public int TransactionStatus { get; set; }
        public string Serial { get; set; }
        public int TransactionID { get; set; }
        public long refCartao { get; set; }
        public long refUtilizador { get; set; }
        public long refDocumento { get; set; }
        public string Obs { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        /// <summary>
        /// ID is an alias of REAPTransactionID, so the base class and this table's own key column
        /// share one value.
        /// </summary>
        public override long ID
        {
            get { return REAPTransactionID; }
            set { REAPTransactionID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            REAPTransactionID = dr.GetInt64(dr.GetOrdinal("REAPTransactionID"));
            Data = dr.GetDateTime(dr.GetOrdinal("Data"));
            refREAPRVM = dr.GetInt64(dr.GetOrdinal("refREAPRVM"));
            Valor = dr.GetDecimal(dr.GetOrdinal("Valor"));
            TransactionStatus = dr.GetInt32(dr.GetOrdinal("TransactionStatus"));
            // Serial and Obs are the only columns checked with IsDBNull, and they become null
            // strings; every other column is read with a typed getter and no NULL check.
            Serial = dr.IsDBNull(dr.GetOrdinal("Serial")) ? null : dr.GetString(dr.GetOrdinal("Serial"));
            TransactionID = dr.GetInt32(dr.GetOrdinal("TransactionID"));
            refCartao = dr.GetInt64(dr.GetOrdinal("refCartao"));
            refUtilizador = dr.GetInt64(dr.GetOrdinal("refUtilizador"));
            refDocumento = dr.GetInt64(dr.GetOrdinal("refDocumento"));
            Obs = dr.IsDBNull(dr.GetOrdinal("Obs")) ? null : dr.GetString(dr.GetOrdinal("Obs"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            // deleted is stored as an integer and cast to Deleteds; the cast keeps any integer,
            // even one with no named member.
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are overwritten here before they are added, so any value the caller set
            // is replaced; because FillParametersUpdate calls this method, updates refresh them
            // too.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(Data);
            Parameters.Add(refREAPRVM);
            Parameters.Add(Valor);
            Parameters.Add(TransactionStatus);
            Parameters.Add(Serial);
            Parameters.Add(TransactionID);
            Parameters.Add(refCartao);
            Parameters.Add(refUtilizador);
            Parameters.Add(refDocumento);
            Parameters.Add(Obs);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The key comes first, so an update list holds 14 values: REAPTransactionID followed
            // by the 13 insert values.
            Parameters.Add(REAPTransactionID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Data", "refREAPRVM", "Valor", "TransactionStatus", "Serial", "TransactionID", "refCartao", "refUtilizador", "refDocumento", "Obs", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(DateTime), typeof(long), typeof(decimal), typeof(int), typeof(string), typeof(int), typeof(long), typeof(long), typeof(long), typeof(string), typeof(long), typeof(long), typeof(int) });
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
            return "";
        }
    }
}

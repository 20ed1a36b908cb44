/*
 * Maps tblTerceiroDebitoDireto rows, each holding a refTerceiro reference together with NIB, ADC,
 * BIC and ADCData. InitFromReader reads by column name. The save methods build an eight-value
 * positional list, with TerceiroDebitoDiretoID in front for updates, matching FillProperties and
 * FillTypes. As in tblTerceiro, PC and USR are restamped from the database object on every save,
 * and UPD is only read.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblTerceiroDebitoDireto (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblTerceiroDebitoDireto : DBEntityBase<Sige3Database>
    {
        protected tblTerceiroDebitoDireto()
        {
        }

        protected tblTerceiroDebitoDireto(Sige3Database database) : base(database)
        {
        }

        public long TerceiroDebitoDiretoID { get; set; }
        public long refTerceiro { get; set; }
        public string NIB { get; set; }
        public string ADC { get; set; }
        public string BIC { get; set; }
        public DateTime ADCData { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        /// <summary>
        /// ID and TerceiroDebitoDiretoID are one value under two names.
        /// </summary>
        public override long ID
        {
            get { return TerceiroDebitoDiretoID; }
            set { TerceiroDebitoDiretoID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            TerceiroDebitoDiretoID = dr.GetInt64(dr.GetOrdinal("TerceiroDebitoDiretoID"));
            refTerceiro = dr.GetInt64(dr.GetOrdinal("refTerceiro"));
            // NULL text columns come back as null. ADCData, the IDs and deleted are read with no
            // IsDBNull check.
            NIB = dr.IsDBNull(dr.GetOrdinal("NIB")) ? null : dr.GetString(dr.GetOrdinal("NIB"));
            ADC = dr.IsDBNull(dr.GetOrdinal("ADC")) ? null : dr.GetString(dr.GetOrdinal("ADC"));
            BIC = dr.IsDBNull(dr.GetOrdinal("BIC")) ? null : dr.GetString(dr.GetOrdinal("BIC"));
            ADCData = dr.GetDateTime(dr.GetOrdinal("ADCData"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // Both stamps are assigned before they are added, so the values sent are the current
            // ones, not the ones read from the row.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refTerceiro);
            Parameters.Add(NIB);
            Parameters.Add(ADC);
            Parameters.Add(BIC);
            // ADCData is sent as a full DateTime at position 5, matching typeof(DateTime) in
            // FillTypes.
            Parameters.Add(ADCData);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // An update sends nine values in all: the key, then refTerceiro through deleted.
            Parameters.Add(TerceiroDebitoDiretoID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refTerceiro", "NIB", "ADC", "BIC", "ADCData", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(string), typeof(string), typeof(string), typeof(DateTime), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // No descriptive column is used for display; the ID's text is shown instead, e.g. "3".
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // Rows with ID 0 report that they cannot be deleted.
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

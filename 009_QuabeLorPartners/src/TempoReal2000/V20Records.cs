/*
 * Describes a row of the V20Records table: an ID key, a pin, a code, a machine ID, a time, an
 * offline value, a site name and a company ID. InitFields registers eight columns, and each
 * property reads or writes FieldValues at that column's position.
 */
using System;
using NLog;

namespace QuabeLor.Partners.TempoReal2000
{
    public class V20Records : IR.Bases.Data.IRItemBase
    {   
        protected override string TableName { get { return "V20Records"; } }

        #region Init
        protected override void InitFields()
        {
            // ID is the key at index 0, so pin starts at index 1 and CompanyId ends at index 7.
            AddKey<int>("ID",true);
            AddField<long>("pin");
            AddField<short>("code");
            AddField<int>("machineID");
            AddField<DateTime>("time");
            AddField<int>("offline");
            AddField<string>("SiteName");
            AddField<int>("CompanyId");
        }
        #endregion


        #region Propriedades

        public int ID
        {
            get { return (int)FieldValues[0]; }
            set { FieldValues[0] = value; }
        }
        /// <summary>
        /// Getters unbox to the exact registered type, so pin must hold a long and code a short; a
        /// value of another numeric type throws.
        /// </summary>
        public long pin
        {
            get { return (long)FieldValues[1]; }
            set { FieldValues[1] = value; }
        }

        public short code
        {
            get { return (short)FieldValues[2]; }
            set { FieldValues[2] = value; }
        }

        public int machineID
        {
            get { return (int)FieldValues[3]; }
            set { FieldValues[3] = value; }
        }

        public DateTime time
        {
            // The stored DateTime is returned unchanged, with no conversion applied.
            get { return (DateTime)FieldValues[4]; }
            set { FieldValues[4] = value; }
        }
        public int offline
        {
            get { return (int)FieldValues[5]; }
            set { FieldValues[5] = value; }
        }
        public string SiteName
        {
            get { return (string)FieldValues[6]; }
            set { FieldValues[6] = value; }
        }
        public int CompanyId
        {
            get { return (int)FieldValues[7]; }
            set { FieldValues[7] = value; }
        }
        #endregion


        #region public Load


        #endregion


        #region public Methods


        #endregion
    }
    /// <summary>
    /// Typed list of V20Records rows with no added members.
    /// </summary>
    public class V20RecordsList : IR.Bases.Data.IRListBase<V20Records>
    {
    }
}

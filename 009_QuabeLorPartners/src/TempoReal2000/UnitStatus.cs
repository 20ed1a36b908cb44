/*
 * Describes a row of the UnitStatus table: an ID key plus serial number and location strings. The
 * properties access FieldValues by the order InitFields registers the columns.
 */
using NLog;


namespace QuabeLor.Partners.TempoReal2000
{
    public class UnitStatus : IR.Bases.Data.IRItemBase
    {
        protected override string TableName { get { return "UnitStatus"; } }

        #region Init
        protected override void InitFields()
        {
            // ID is registered as the key with true, as in V20Records; ID, SerialNo and Location
            // occupy indexes 0, 1 and 2.
            AddKey<int>("ID", true);
            AddField<string>("SerialNo");
            AddField<string>("Location");

        }
        #endregion


        #region Propriedades

        public int ID
        {
            get { return (int)FieldValues[0]; }
            set { FieldValues[0] = value; }
        }

        public string SerialNo
        {
            get { return (string)FieldValues[1]; }
            set { FieldValues[1] = value; }
        }

        public string Location
        {
            get { return (string)FieldValues[2]; }
            set { FieldValues[2] = value; }
        }
        #endregion


        #region public Load


        #endregion


        #region public Methods


        #endregion
    }
    /// <summary>
    /// Typed list of UnitStatus rows with no added members.
    /// </summary>
    public class UnitStatusList : IR.Bases.Data.IRListBase<UnitStatus>
    {
    }
}

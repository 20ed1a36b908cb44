/*
 * Economic activity code entity that shows its Nome as its display name and hands out a CAEList
 * for list operations.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.CAES
{
    /// <summary>
    /// Código de actividade económica (CAE): nome e código.
    /// </summary>
    [Serializable]
    public class CAE : tblCAE
    {
        public CAE() : base(Sige3AppBase.Database)
        {
        }

        public CAE(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new CAEList(Database);
        }

        /// <summary>
        /// Nome alone is shown; the code is not part of the display text.
        /// </summary>
        public override string DisplayName
        {
            get { return Nome; }
        }
    }
}

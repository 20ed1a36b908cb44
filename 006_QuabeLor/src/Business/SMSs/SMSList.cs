using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.SMSs
{
    [Serializable]
    public class SMSList : tblSMSList<SMS>
    {
        public SMSList() : base(Sige3AppBase.Database)
        {
        }

        public SMSList(Sige3Database database) : base(database)
        {
        }
    }
}

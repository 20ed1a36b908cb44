/*
 * List of TR2000 export log entries, bound to the application-wide database or a given one, with
 * no queries beyond the generated base.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Tr2000
{
    [Serializable]
    public class Tr2000ExportarLogList : tblTr2000ExportarLogList<Tr2000ExportarLog>
    {
        public Tr2000ExportarLogList() : base(Sige3AppBase.Database)
        {
        }

        public Tr2000ExportarLogList(Sige3Database database) : base(database)
        {
        }
    }
}

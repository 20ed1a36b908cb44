using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Tr2000
{
    /// <summary>
    /// Registo de uma exportação para o TempoReal 2000 (o período exportado; UPD é quando foi feita).
    /// </summary>
    [Serializable]
    public class Tr2000ExportarLog : tblTr2000ExportarLog
    {
        public Tr2000ExportarLog() : base(Sige3AppBase.Database)
        {
        }

        public Tr2000ExportarLog(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new Tr2000ExportarLogList(Database);
        }
    }
}

using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Partners.Exports
{
    /// <summary>
    /// One export run to a partner: its number, the date it exports up to and its kind.
    /// </summary>
    [Serializable]
    public class SigeExport : tblSigeExport
    {
        public delegate void ProgressEvent(string msg, int percent);

        public static event ProgressEvent OnProgress;

        public SigeExport() : base(Sige3AppBase.Database)
        {
        }

        public SigeExport(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new SigeExportList(Database);
        }

        public new ExportTipos Tipo
        {
            get { return (ExportTipos)base.Tipo; }
            set { base.Tipo = (int)value; }
        }
    }
}

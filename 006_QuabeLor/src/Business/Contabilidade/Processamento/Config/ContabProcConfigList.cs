using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Contabilidade.Processamento.Config
{
    /// <summary>
    /// Lista da configuração do processamento contabilístico (um registo só).
    /// </summary>
    [Serializable]
    public class ContabProcConfigList : tblContabProcConfigList<ContabProcConfig>
    {
        public ContabProcConfigList() : base(Sige3AppBase.Database)
        {
        }

        public ContabProcConfigList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// A configuração gravada; sem ela, uma nova, já gravada.
        /// </summary>
        public static ContabProcConfig SelectForcedOne(Sige3Database database)
        {
            ContabProcConfigList l = new ContabProcConfigList(database);
            l.SelectAll();
            if (l.Count > 0) return l[0];
            ContabProcConfig c = new ContabProcConfig(database);
            c.ID = c.Insert();
            return c;
        }
    }
}

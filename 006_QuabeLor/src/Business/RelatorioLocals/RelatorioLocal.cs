using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.RelatorioLocals
{
    /// <summary>
    /// Um local (ecrã) do programa onde se podem abrir relatórios; Local é o nome do ecrã.
    /// </summary>
    [Serializable]
    public class RelatorioLocal : tblRelatorioLocal
    {
        public RelatorioLocal() : base(Sige3AppBase.Database)
        {
        }

        public RelatorioLocal(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new RelatorioLocalList(Database);
        }

        public override string DisplayName
        {
            get { return Local; }
        }

        public override bool CanUpdate()
        {
            return !string.IsNullOrEmpty(Local);
        }
    }
}

using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Config.RedeSIGE.Lavandarias
{
    /// <summary>
    /// Terminal de lavandaria (serviço em IP:Porto) e a série dos documentos das lavagens.
    /// </summary>
    [Serializable]
    public class Lavandaria : tblLavandaria
    {
        public Lavandaria() : base(Sige3AppBase.Database)
        {
        }

        public Lavandaria(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new LavandariaList(Database);
        }

        /// <summary>
        /// As máquinas da lavandaria.
        /// </summary>
        public LavandariaMaquinaList Maquinas
        {
            get
            {
                LavandariaMaquinaList l = new LavandariaMaquinaList(Database);
                l.SelectRowByLavandaria(ID);
                return l;
            }
        }
    }
}

using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Hardware.Copiers
{
    /// <summary>
    /// Fotocopiadora (endereço IP, porta TCP, tipo CopierTypes) cujas cópias se vendem como produtos.
    /// </summary>
    [Serializable]
    public class Copier : tblCopier
    {
        public Copier() : base(Sige3AppBase.Database)
        {
        }

        public Copier(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new CopierList(Database);
        }
    }
}

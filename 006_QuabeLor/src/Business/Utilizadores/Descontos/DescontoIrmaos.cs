using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Utilizadores.Descontos
{
    /// <summary>
    /// Desconto para quem tem irmãos: o valor a partir do número de irmãos dado.
    /// </summary>
    [Serializable]
    public class DescontoIrmaos : tblDescontoIrmaos
    {
        public DescontoIrmaos() : base(Sige3AppBase.Database)
        {
        }

        public DescontoIrmaos(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new DescontoIrmaosList(Database);
        }
    }
}

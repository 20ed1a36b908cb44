using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Config.Operadores
{
    /// <summary>
    /// Um posto onde o operador pode entrar (quando o operador tem PostoFilterActive).
    /// </summary>
    [Serializable]
    public class OperadorPosto : corOperadorPosto
    {
        public OperadorPosto() : base(Sige3AppBase.Database)
        {
        }

        public OperadorPosto(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new OperadorPostoList(Database);
        }
    }
}

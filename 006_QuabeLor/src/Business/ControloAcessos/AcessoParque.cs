using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.ControloAcessos
{
    /// <summary>
    /// Entrada (e saída) de um veículo no parque.
    /// </summary>
    [Serializable]
    public class AcessoParque : tblAcessoParque
    {
        public AcessoParque()
        {
        }

        public AcessoParque(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new AcessoParqueList(Database);
        }
    }
}

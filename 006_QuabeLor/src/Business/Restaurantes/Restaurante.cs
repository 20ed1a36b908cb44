using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Restaurantes
{
    /// <summary>
    /// Restaurante (serviço de mesa), com os seus postos e salas.
    /// </summary>
    [Serializable]
    public class Restaurante : tblRestaurante
    {
        public Restaurante() : base(Sige3AppBase.Database)
        {
        }

        public Restaurante(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new RestauranteList(Database);
        }
    }
}

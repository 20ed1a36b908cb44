using System;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Pendentes.Vendas
{
    /// <summary>
    /// Passe de autocarro de um utilizador, vendido e por consumir (quantidade, validade, zona).
    /// </summary>
    [Serializable]
    public class VendaPendenteBUS : tblVendaPendenteBUS
    {
        public VendaPendenteBUS() : base(Sige3AppBase.Database)
        {
        }

        public VendaPendenteBUS(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new VendaPendenteBUSList(Database);
        }

        public Utilizador Utilizador
        {
            get { return refUtilizador == 0 ? null : Utilizador.GetByID(refUtilizador); }
        }
    }
}

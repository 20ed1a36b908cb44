using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Autocarros
{
    /// <summary>
    /// Preco de um passe (produto) num periodo de autocarro.
    /// </summary>
    [Serializable]
    public class BusPeriodoPasse : tblBusPeriodoPasse
    {
        public BusPeriodoPasse() : base(Sige3AppBase.Database)
        {
        }

        public BusPeriodoPasse(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new BusPeriodoPasseList(Database);
        }

        /// <summary>
        /// O nome do periodo do preco.
        /// </summary>
        public string BusPeriodoNome
        {
            get
            {
                BusPeriodo p = new BusPeriodo(Database);
                return refBusPeriodo != 0 && p.Select(refBusPeriodo) ? p.Nome : "";
            }
        }
    }
}

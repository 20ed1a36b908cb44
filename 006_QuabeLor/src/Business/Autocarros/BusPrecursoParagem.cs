/*
 * Link row that places a stop in a route; BusPrecurso.RefreshParagens sorts these by Ordem and
 * attaches each one to its BusParagem, and GetListInstance supplies the list type.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Autocarros
{
    /// <summary>
    /// Paragem de um percurso, com a sua ordem.
    /// </summary>
    [Serializable]
    public class BusPrecursoParagem : tblBusPrecursoParagem
    {
        public BusPrecursoParagem() : base(Sige3AppBase.Database)
        {
        }

        public BusPrecursoParagem(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new BusPrecursoParagemList(Database);
        }
    }
}

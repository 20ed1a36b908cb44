/*
 * Typed list of EstadoSincronizacao rows, bound to the application database or to a given one.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Horarios
{
    /// <summary>
    /// Lista dos estados de sincronização dos estabelecimentos.
    /// </summary>
    [Serializable]
    public class EstadoSincronizacaoList : tblEstadoSincronizacaoList<EstadoSincronizacao>
    {
        public EstadoSincronizacaoList() : base(Sige3AppBase.Database)
        {
        }

        public EstadoSincronizacaoList(Sige3Database database) : base(database)
        {
        }
    }
}

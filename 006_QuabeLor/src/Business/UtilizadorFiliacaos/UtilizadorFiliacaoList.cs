/*
 * List of user affiliations; it can only be built with an explicit database because it has no
 * parameterless constructor.
 */
using System;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.UtilizadorFiliacaos
{
    /// <summary>
    /// Lista de filiações.
    /// </summary>
    [Serializable]
    public class UtilizadorFiliacaoList : tblUtilizadorFiliacaoList<UtilizadorFiliacao>
    {
        public UtilizadorFiliacaoList(Sige3Database database) : base(database)
        {
        }
    }
}

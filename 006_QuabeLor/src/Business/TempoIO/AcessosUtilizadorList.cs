/*
 * Typed list of AcessosUtilizador rows, with a factory that loads the access points of one user.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.TempoIO
{
    /// <summary>
    /// Lista de AcessosUtilizador.
    /// </summary>
    [Serializable]
    public class AcessosUtilizadorList : tblAcessosUtilizadorList<AcessosUtilizador>
    {
        public AcessosUtilizadorList() : base(Sige3AppBase.Database)
        {
        }

        public AcessosUtilizadorList(Sige3Database database) : base(database)
        {
        }

        public static AcessosUtilizadorList GetByUtilizador(Utilizadores.Utilizador utilizador)
        {
            // The parameterless constructor uses the shared database, not the user's; utilizador
            // must be non-null because its ID is read.
            var l = new AcessosUtilizadorList();
            l.SelectByUtilizador(utilizador.ID);
            return l;
        }
    }
}

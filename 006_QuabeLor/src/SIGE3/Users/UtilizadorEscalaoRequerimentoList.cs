/*
 * A list of escalão requests, which can be filled with the requests of a single user.
 */
using System;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Sige3.Users
{
    /// <summary>
    /// Lista de requerimentos de escalão.
    /// </summary>
    [Serializable]
    public class UtilizadorEscalaoRequerimentoList : tblUtilizadorEscalaoRequerimentoList<UtilizadorEscalaoRequerimento>
    {
        public UtilizadorEscalaoRequerimentoList() : base(Sige3AppBase.Database)
        {
        }

        public UtilizadorEscalaoRequerimentoList(Sige3Database database) : base(database)
        {
        }

        public void SelectByUtilizador(Utilizador utilizador)
        {
            // Passes only the user's ID to the row query. A null utilizador throws before any
            // query runs.
            SelectRowByUtilizador(utilizador.ID);
        }
    }
}

/*
 * Typed list of user vector rows.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Utilizadores
{
    [Serializable]
    public class UtilizadorVectorList : tblUtilizadorVectorList<UtilizadorVector>
    {
        public UtilizadorVectorList() : base(Sige3AppBase.Database)
        {
        }

        public UtilizadorVectorList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// A null user is passed on as ID 0 instead of throwing.
        /// </summary>
        public void SelectByUtilizador(Utilizador utilizador)
        {
            SelectByUtilizador(utilizador == null ? 0 : utilizador.ID);
        }
    }
}

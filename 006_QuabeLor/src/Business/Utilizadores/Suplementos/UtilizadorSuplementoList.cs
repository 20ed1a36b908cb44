/*
 * Typed list of user supplements, with a per-user loader.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Utilizadores.Suplementos
{
    /// <summary>
    /// Lista de suplementos de utilizadores.
    /// </summary>
    [Serializable]
    public class UtilizadorSuplementoList : tblUtilizadorSuplementoList<UtilizadorSuplemento>
    {
        public UtilizadorSuplementoList() : base(Sige3AppBase.Database)
        {
        }

        public UtilizadorSuplementoList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Unlike the other per-user loaders, this one queries the database the user itself is
        /// bound to. utilizador must not be null.
        /// </summary>
        public static UtilizadorSuplementoList GetByUser(Utilizador utilizador)
        {
            UtilizadorSuplementoList list = new UtilizadorSuplementoList(utilizador.Database);
            list.SelectRowByUtilizador(utilizador.ID);
            return list;
        }
    }
}

/*
 * Typed list of a user's authorised exits, with a loader that selects one user's rows.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Utilizadores.SaidasAutorizadas
{
    /// <summary>
    /// Lista de autorizações de saída.
    /// </summary>
    [Serializable]
    public class UtilizadorSaidaAutorizadaList : tblUtilizadorSaidaAutorizadaList<UtilizadorSaidaAutorizada>
    {
        public UtilizadorSaidaAutorizadaList() : base(Sige3AppBase.Database)
        {
        }

        public UtilizadorSaidaAutorizadaList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Always loads from the shared application database. A null utilizador throws, because its
        /// ID is read directly.
        /// </summary>
        public static UtilizadorSaidaAutorizadaList GetByUser(Utilizador utilizador)
        {
            UtilizadorSaidaAutorizadaList list = new UtilizadorSaidaAutorizadaList(Sige3AppBase.Database);
            list.SelectRowByUtilizador(utilizador.ID);
            return list;
        }
    }
}

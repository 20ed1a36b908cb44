/*
 * Typed list of ReferenciaUtilizador rows, on the shared database or a given one.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Utilizadores.MB
{
    /// <summary>
    /// Lista de ReferenciaUtilizador.
    /// </summary>
    [Serializable]
    public class ReferenciaUtilizadorList : tblReferenciaUtilizadorList<ReferenciaUtilizador>
    {
        public ReferenciaUtilizadorList() : base(Sige3AppBase.Database)
        {
        }

        public ReferenciaUtilizadorList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Always uses the shared application database, not the user's own. user must not be null,
        /// since its ID is read directly.
        /// </summary>
        public static ReferenciaUtilizadorList GetByUtilizador(Utilizador user)
        {
            var l = new ReferenciaUtilizadorList();
            l.SelectByUtilizador(user.ID);
            return l;
        }
    }
}

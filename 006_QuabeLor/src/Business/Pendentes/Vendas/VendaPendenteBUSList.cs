/*
 * Typed list of pending sales, with a loader that runs a stored procedure to fetch one user's
 * rows.
 */
using System;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Pendentes.Vendas
{
    /// <summary>
    /// Lista de VendaPendenteBUS.
    /// </summary>
    [Serializable]
    public class VendaPendenteBUSList : tblVendaPendenteBUSList<VendaPendenteBUS>
    {
        public VendaPendenteBUSList() : base(Sige3AppBase.Database)
        {
        }

        public VendaPendenteBUSList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Os passes do utilizador.
        /// </summary>
        public static VendaPendenteBUSList GetByUser(Utilizador user)
        {
            var l = new VendaPendenteBUSList();
            // Rows come from the named stored procedure, with user.ID as its single argument, on
            // the application-wide database. user must not be null.
            l.LoadFromSP("tblVendaPendenteBUS_SelectByUtilizador", user.ID);
            return l;
        }
    }
}

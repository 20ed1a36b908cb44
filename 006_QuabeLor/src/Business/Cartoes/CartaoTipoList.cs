/*
 * Typed list of card types, with a static helper that loads every type from a given database.
 */
using System;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.Cartoes
{
    /// <summary>
    /// Lista dos tipos de cartão.
    /// </summary>
    [Serializable]
    public class CartaoTipoList : tblCartaoTipoList<CartaoTipo>
    {
        public CartaoTipoList() : base(QuabeLor.Sige3.Business.Sige3AppBase.Database)
        {
        }

        public CartaoTipoList(Sige3Database database) : base(database)
        {
        }

        public static CartaoTipoList SelectAll(Sige3Database database)
        {
            // Bound to the database passed in, not the application default.
            var list = new CartaoTipoList(database);
            list.SelectAll();
            return list;
        }
    }
}

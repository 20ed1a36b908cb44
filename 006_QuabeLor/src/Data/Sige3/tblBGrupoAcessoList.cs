/*
 * Typed list of tblBGrupoAcesso entities bound to a Sige3Database; it adds only the element
 * factory.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblBGrupoAcesso (procedimentos tblBGrupoAcesso_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblBGrupoAcessoList<T> : DBEntityListBase<T, Sige3Database> where T : tblBGrupoAcesso, new()
    {
        public tblBGrupoAcessoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            // Built with new T() under the new() constraint, then given this list's database via
            // CreateDatabase.
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }
    }
}

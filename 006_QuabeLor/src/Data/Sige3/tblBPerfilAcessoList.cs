/*
 * Typed list of tblBPerfilAcesso entities. CreateItem builds each T with its parameterless
 * constructor and binds it to the list's database.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblBPerfilAcesso (procedimentos tblBPerfilAcesso_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblBPerfilAcessoList<T> : DBEntityListBase<T, Sige3Database> where T : tblBPerfilAcesso, new()
    {
        public tblBPerfilAcessoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }
    }
}

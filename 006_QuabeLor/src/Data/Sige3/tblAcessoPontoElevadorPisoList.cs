/*
 * Loads lists of tblAcessoPontoElevadorPiso entities. Each item is a new concrete T handed the
 * list's database. SelectRowByAcessoPontoElevador fills the list through a stored procedure that
 * takes the elevator id as its only argument.
 */
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblAcessoPontoElevadorPiso (procedimentos tblAcessoPontoElevadorPiso_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblAcessoPontoElevadorPisoList<T> : DBEntityListBase<T, Sige3Database> where T : tblAcessoPontoElevadorPiso, new()
    {
        public tblAcessoPontoElevadorPisoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowByAcessoPontoElevador(long AcessoPontoElevador)
        {
            LoadFromSP("tblAcessoPontoElevadorPiso_SelectRowByAcessoPontoElevador", AcessoPontoElevador);
        }
    }
}

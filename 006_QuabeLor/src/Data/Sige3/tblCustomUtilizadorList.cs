/*
 * Keeps a list of tblCustomUtilizador items tied to one Sige3Database. CreateItem builds each
 * item, and SelectRowByUtilizador loads the rows for one utilizador key through a named procedure.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblCustomUtilizador (procedimentos tblCustomUtilizador_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblCustomUtilizadorList<T> : DBEntityListBase<T, Sige3Database> where T : tblCustomUtilizador, new()
    {
        public tblCustomUtilizadorList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            // new T() can only call the parameterless constructor, which receives no database, so
            // the list's database is handed to the item right after through CreateDatabase.
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowByUtilizador(long refUtilizador)
        {
            // The procedure name and refUtilizador go to the base class's LoadFromSP as its only
            // arguments.
            LoadFromSP("tblCustomUtilizador_SelectRowByUtilizador", refUtilizador);
        }
    }
}

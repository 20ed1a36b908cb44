/*
 * Loads the automatic-marking rows of one user. SelectByUtilizador hands the stored-procedure name
 * and the user id to the base list's LoadFromSP. CreateItem builds each item with new T() and then
 * attaches the database, because a generic new T() cannot take arguments.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblUtilizadorMarcacaoAutomatica (procedimentos tblUtilizadorMarcacaoAutomatica_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblUtilizadorMarcacaoAutomaticaList<T> : DBEntityListBase<T, Sige3Database> where T : tblUtilizadorMarcacaoAutomatica, new()
    {
        public tblUtilizadorMarcacaoAutomaticaList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectByUtilizador(long refUtilizador)
        {
            LoadFromSP("tblUtilizadorMarcacaoAutomatica_SelectByUtilizador", refUtilizador);
        }
    }
}

/*
 * Typed list of tblTerceiroDependente entities over Sige3Database. Besides the standard element
 * creation, it can load only the rows for one utilizador.
 */
using QuabeLor.Business;
using QuabeLor.Business.Terceiros;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblTerceiroDependente (procedimentos tblTerceiroDependente_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblTerceiroDependenteList<T> : DBEntityListBase<T, Sige3Database> where T : tblTerceiroDependente, new()
    {
        public tblTerceiroDependenteList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            // T comes from its parameterless constructor, so the database is supplied afterwards
            // through CreateDatabase.
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectByUtilizador(long refUtilizador)
        {
            // The procedure name and refUtilizador, as the only argument, are passed to the
            // inherited LoadFromSP.
            LoadFromSP("tblTerceiroDependente_SelectByUtilizador", refUtilizador);
        }
    }
}

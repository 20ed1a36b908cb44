/*
 * Typed list of tblOcorenciaUtilizadorSMS entities. Its query passes one occurrence key to
 * LoadFromSP, and CreateItem gives each entity the list's database.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblOcorenciaUtilizadorSMS (procedimentos tblOcorenciaUtilizadorSMS_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblOcorenciaUtilizadorSMSList<T> : DBEntityListBase<T, Sige3Database> where T : tblOcorenciaUtilizadorSMS, new()
    {
        public tblOcorenciaUtilizadorSMSList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowByOcorrencia(long refOcorrencia)
        {
            // refOcorrencia is the single argument passed to
            // tblOcorenciaUtilizadorSMS_SelectRowByOcorrencia.
            LoadFromSP("tblOcorenciaUtilizadorSMS_SelectRowByOcorrencia", refOcorrencia);
        }
    }
}

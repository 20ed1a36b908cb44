/*
 * Loads collections of tblUtilizadorAcesso entities by running named stored procedures through the
 * base list's LoadFromSP, which creates one item per row with CreateItem. Each Select method only
 * picks the procedure name and passes its arguments positionally, so the argument order must match
 * the procedure's parameters. T must be a concrete subclass with a parameterless constructor.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblUtilizadorAcesso (procedimentos tblUtilizadorAcesso_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblUtilizadorAcessoList<T> : DBEntityListBase<T, Sige3Database>, global::QuabeLor.Business.ItblUtilizadorAcessoList where T : tblUtilizadorAcesso, new()
    {
        public tblUtilizadorAcessoList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// new T() gives an unbound item, so CreateDatabase attaches it to the same Sige3Database
        /// as the list before it is returned.
        /// </summary>
        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectAcessoUtilizadoresIn()
        {
            LoadFromSP("tblUtilizadorAcesso_SelectAcessoUtilizadoresIn");
        }

        public void SelectAcessoUtilizadorIn(long UtilizadorID)
        {
            LoadFromSP("tblUtilizadorAcesso_SelectAcessoUtilizadorIn", UtilizadorID);
        }

        public void SelectRowByData(DateTime Inicio)
        {
            LoadFromSP("tblUtilizadorAcesso_SelectRowByData", Inicio);
        }

        /// <summary>
        /// Inicio is passed before Fim; swapping them changes which procedure parameter each date
        /// fills.
        /// </summary>
        public void SelectRowByPeriodo(DateTime Inicio, DateTime Fim)
        {
            LoadFromSP("tblUtilizadorAcesso_SelectRowByPeriodo", Inicio, Fim);
        }

        public void SelectRowByUtilizador(long UtilizadorID)
        {
            LoadFromSP("tblUtilizadorAcesso_SelectRowByUtilizador", UtilizadorID);
        }

        public void SelectRowByUtilizadorLast10(long UtilizadorID)
        {
            LoadFromSP("tblUtilizadorAcesso_SelectRowByUtilizadorLast10", UtilizadorID);
        }

        public void SelectRowByUtilizadorPeriodo(long UtilizadorID, DateTime Inicio, DateTime Fim)
        {
            LoadFromSP("tblUtilizadorAcesso_SelectRowByUtilizadorPeriodo", UtilizadorID, Inicio, Fim);
        }

        /// <summary>
        /// The procedure name is passed verbatim, spelling included, and must match the name in the
        /// database exactly.
        /// </summary>
        public void SelectRowLastByUtlilizador(long ID)
        {
            LoadFromSP("tblUtilizadorAcesso_SelectRowLastByUtlilizador", ID);
        }

        public void SelectRowsByID(long ID)
        {
            LoadFromSP("tblUtilizadorAcesso_SelectRowsByID", ID);
        }
    }
}

/*
 * Access list selections by date, by period, by utilizador, by utilizador and period, or by id. It
 * also offers SelectAcessoUtilizadoresIn, SelectAcessoUtilizadorIn, SelectRowByUtilizadorLast10
 * and SelectRowLastByUtlilizador.
 */
using System;
using QuabeLor.Data;

namespace QuabeLor.Business
{
    public interface ItblUtilizadorAcessoList : IDBEntityListBase,IWebList
    {
        void SelectAcessoUtilizadoresIn();
        void SelectAcessoUtilizadorIn(long UtilizadorID);
        void SelectRowByData(DateTime Inicio);
        void SelectRowByPeriodo(DateTime Inicio, DateTime Fim);
        void SelectRowByUtilizador(long UtilizadorID);
        void SelectRowByUtilizadorLast10(long UtilizadorID);
        void SelectRowByUtilizadorPeriodo(long UtilizadorID, DateTime Inicio, DateTime Fim);
        void SelectRowLastByUtlilizador(long ID);
        void SelectRowsByID(long ID);
    }
}

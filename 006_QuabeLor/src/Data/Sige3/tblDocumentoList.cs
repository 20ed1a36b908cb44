/*
 * Typed list of documents with one method per lookup, each forwarding its arguments unchanged to
 * LoadFromSP with a fixed stored procedure name. Each procedure name is the table name joined to
 * the method's own name, and the arguments are passed in the order they are declared. Adding a
 * lookup therefore means pairing a method with a procedure that takes the same parameters in the
 * same order. Items come from CreateItem, which binds each new T to the list's database.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblDocumento (procedimentos tblDocumento_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblDocumentoList<T> : DBEntityListBase<T, Sige3Database>, global::QuabeLor.Business.Documentos.ItblDocumentoList where T : tblDocumento, new()
    {
        public tblDocumentoList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Creates the item with its parameterless constructor, then calls CreateDatabase so the
        /// item is tied to the same Sige3Database as the list.
        /// </summary>
        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowByCondicaoPagamento(long ID)
        {
            LoadFromSP("tblDocumento_SelectRowByCondicaoPagamento", ID);
        }

        public void SelectRowByDocumentoExtorno(long ID)
        {
            LoadFromSP("tblDocumento_SelectRowByDocumentoExtorno", ID);
        }

        public void SelectRowByFechoCaixa(long ID)
        {
            LoadFromSP("tblDocumento_SelectRowByFechoCaixa", ID);
        }

        public void SelectRowByFechoCaixaData(long ID, DateTime Data)
        {
            // Two arguments in declaration order: the ID and then the date.
            LoadFromSP("tblDocumento_SelectRowByFechoCaixaData", ID, Data);
        }

        public void SelectRowByPeriodo(DateTime Inicio, DateTime Fim)
        {
            // The period bounds go in as Inicio then Fim; whether either end is inclusive is left
            // to the procedure.
            LoadFromSP("tblDocumento_SelectRowByPeriodo", Inicio, Fim);
        }

        public void SelectRowByPeriodoPosto(DateTime Inicio, DateTime Fim, long PostoID)
        {
            LoadFromSP("tblDocumento_SelectRowByPeriodoPosto", Inicio, Fim, PostoID);
        }

        public void SelectRowByPeriodoSubsidiada(DateTime Inicio, System.DateTime Fim)
        {
            LoadFromSP("tblDocumento_SelectRowByPeriodoSubsidiada", Inicio, Fim);
        }

        public void SelectRowByPeriodoTipo(DateTime Inicio, System.DateTime Fim, int Tipo)
        {
            // Tipo is passed as an int after the two period bounds, and TipoConta is passed the
            // same way in the next method.
            LoadFromSP("tblDocumento_SelectRowByPeriodoTipo", Inicio, Fim, Tipo);
        }

        public void SelectRowByPeriodoTipoConta(DateTime Inicio, DateTime Fim, int TipoConta)
        {
            LoadFromSP("tblDocumento_SelectRowByPeriodoTipoConta", Inicio, Fim, TipoConta);
        }

        /// <summary>
        /// Os documentos integrados ainda não transferidos (sem DocumentoTransferido).
        /// </summary>
        public void SelectByNotTransferidos()
        {
            // Takes no arguments, so LoadFromSP receives only the procedure name.
            LoadFromSP("tblDocumento_SelectByNotTransferidos");
        }

        /// <summary>
        /// Os documentos com ID maior do que o dado (os criados depois dele).
        /// </summary>
        public void SelectByID(long ID)
        {
            LoadFromSP("tblDocumento_SelectByID", ID);
        }

        public void SelectRowByPosto(long ID)
        {
            LoadFromSP("tblDocumento_SelectRowByPosto", ID);
        }

        public void SelectRowBySerie(long Serie)
        {
            LoadFromSP("tblDocumento_SelectRowBySerie", Serie);
        }

        public void SelectRowBySerieNumero(long Serie, int Numero)
        {
            // Passes the series and then the number, as a long and an int.
            LoadFromSP("tblDocumento_SelectRowBySerieNumero", Serie, Numero);
        }

        public void SelectRowByStatus(int Status)
        {
            LoadFromSP("tblDocumento_SelectRowByStatus", Status);
        }

        public void SelectRowByStatusDates(int Status, DateTime inicio, DateTime Fim)
        {
            // Status comes first here, before the two dates, whereas in the period methods the
            // dates lead.
            LoadFromSP("tblDocumento_SelectRowByStatusDates", Status, inicio, Fim);
        }

        public void SelectRowByTerceiroOrderDataDesc(long TerceiroID)
        {
            LoadFromSP("tblDocumento_SelectRowByTerceiroOrderDataDesc", TerceiroID);
        }

        public void SelectRowByTipo(int Tipo)
        {
            LoadFromSP("tblDocumento_SelectRowByTipo", Tipo);
        }

        public void SelectRowByUtilizador(long UtilizadorID)
        {
            LoadFromSP("tblDocumento_SelectRowByUtilizador", UtilizadorID);
        }

        public void SelectRowByUtilizadorNaoExtornados(long UtilizadorID)
        {
            LoadFromSP("tblDocumento_SelectRowByUtilizadorNaoExtornados", UtilizadorID);
        }

        public void SelectRowByUtilizadorTipoNaoExtornados(long UtilizadorID, int Tipo)
        {
            // User ID first, then the int type.
            LoadFromSP("tblDocumento_SelectRowByUtilizadorTipoNaoExtornados", UtilizadorID, Tipo);
        }
    }
}

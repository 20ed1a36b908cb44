/*
 * List of tblAcessoLotacaoGrupoUtilizador rows. CreateItem attaches the list's database to each
 * element, and two stored-procedure loaders fill the list by a local reference or by a group
 * reference.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblAcessoLotacaoGrupoUtilizador (procedimentos tblAcessoLotacaoGrupoUtilizador_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblAcessoLotacaoGrupoUtilizadorList<T> : DBEntityListBase<T, Sige3Database>, global::QuabeLor.Business.ItblAcessoLotacaoGrupoUtilizadorList where T : tblAcessoLotacaoGrupoUtilizador, new()
    {
        public tblAcessoLotacaoGrupoUtilizadorList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowByAcessoLocal(long AcessoLocal)
        {
            // Loads through tblAcessoLotacaoGrupoUtilizador_SelectRowByAcessoLocal with
            // AcessoLocal as the only argument. These rows carry no refAcessoLocal property, so
            // the procedure itself decides how the local is matched.
            LoadFromSP("tblAcessoLotacaoGrupoUtilizador_SelectRowByAcessoLocal", AcessoLocal);
        }

        public void SelectRowByGrupo(long Grupo)
        {
            // Loads through tblAcessoLotacaoGrupoUtilizador_SelectRowByGrupo, with Grupo passed as
            // the single argument.
            LoadFromSP("tblAcessoLotacaoGrupoUtilizador_SelectRowByGrupo", Grupo);
        }
    }
}

/*
 * Typed list of joined card info rows. It builds each item with the list's database and loads rows
 * through stored procedures filtered by state, by user, or by group and class criteria.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblCartaoInfo (procedimentos tblCartaoInfo_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblCartaoInfoList<T> : DBEntityListBase<T, Sige3Database> where T : tblCartaoInfo, new()
    {
        public tblCartaoInfoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            // Each item shares the list's Sige3Database.
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowByEstado(int Estado)
        {
            LoadFromSP("tblCartaoInfo_SelectRowByEstado", Estado);
        }

        public void SelectRowByUtilizador(long refUtilizador)
        {
            LoadFromSP("tblCartaoInfo_SelectRowByUtilizador", refUtilizador);
        }

        public void SelectRowByGrupoTurma(long Grupo, long Turma, long Entidade, long Regime, long Ciclo, long Ano, bool SemTurma, bool Livres, long AnoLectivo)
        {
            // The nine arguments go to the procedure by position, so their order here must match
            // its parameter order. SemTurma and Livres are sent as booleans.
            LoadFromSP("tblCartaoInfo_SelectRowByGrupoTurma", Grupo, Turma, Entidade, Regime, Ciclo, Ano, SemTurma, Livres, AnoLectivo);
        }
    }
}

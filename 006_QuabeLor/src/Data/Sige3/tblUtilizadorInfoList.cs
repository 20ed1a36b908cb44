/*
 * Generic list of tblUtilizadorInfo rows with lookups by group, group type, state, card and
 * several multi-criteria filters, each forwarding its arguments to a stored procedure of the same
 * name.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblUtilizadorInfo (procedimentos tblUtilizadorInfo_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblUtilizadorInfoList<T> : DBEntityListBase<T, Sige3Database> where T : tblUtilizadorInfo, new()
    {
        public tblUtilizadorInfoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            // Items are created with T's parameterless constructor and then handed the list's
            // database.
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowByGrupo(long refUtilizadorGrupo)
        {
            LoadFromSP("tblUtilizadorInfo_SelectRowByGrupo", refUtilizadorGrupo);
        }

        public void SelectRowByGrupoTipo(int Tipo)
        {
            // Takes an int type, not a group key; SelectRowByNotGrupoTipo below uses the same
            // argument for the opposite procedure.
            LoadFromSP("tblUtilizadorInfo_SelectRowByGrupoTipo", Tipo);
        }

        public void SelectRowByNotGrupoTipo(int Tipo)
        {
            LoadFromSP("tblUtilizadorInfo_SelectRowByNotGrupoTipo", Tipo);
        }

        public void SelectRowByEstado(int Estado)
        {
            LoadFromSP("tblUtilizadorInfo_SelectRowByEstado", Estado);
        }
    
        public void SelectRowByGrupoTurma(long Grupo, long Turma, long Entidade, long Regime, long Ciclo, long Ano, bool SemTurma, long AnoLectivo)
        {
            // Eight arguments are passed by position in exactly this order, so they must match the
            // procedure's parameter order; SemTurma goes as a bool.
            LoadFromSP("tblUtilizadorInfo_SelectRowByGrupoTurma", Grupo, Turma, Entidade, Regime, Ciclo, Ano, SemTurma, AnoLectivo);
        }

        public void SelectRowComCartao(int Tipo)
        {
            // Takes a type as int and forwards it as the only argument.
            LoadFromSP("tblUtilizadorInfo_SelectRowComCartao", Tipo);
        }
    
        public void SelectRowByFiltro(long Grupo, long Turma, long Entidade, long Regime, long Ciclo, long Ano, bool SemTurma, long Classe, bool IncluirInactivos, bool ApenasAlunos, long AnoLectivo)
        {
            // Eleven positional arguments: the same as SelectRowByGrupoTurma with Classe,
            // IncluirInactivos and ApenasAlunos inserted before AnoLectivo, so the order must
            // match the procedure exactly.
            LoadFromSP("tblUtilizadorInfo_SelectRowByFiltro", Grupo, Turma, Entidade, Regime, Ciclo, Ano, SemTurma, Classe, IncluirInactivos, ApenasAlunos, AnoLectivo);
        }
    }
}

/*
 * Generic list of tblUtilizador rows with many lookup methods. Each method passes a stored
 * procedure name and its arguments to LoadFromSP, and the procedure decides which rows come back.
 * CreateItem builds each loaded item and ties it to the list's Sige3Database.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblUtilizador (procedimentos tblUtilizador_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblUtilizadorList<T> : DBEntityListBase<T, Sige3Database> where T : tblUtilizador, new()
    {
        public tblUtilizadorList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            // Creates T with its parameterless constructor, then hands it the list's database.
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowByCodigo(string Codigo)
        {
            // Lookup by code text; the string is forwarded unchanged, including null.
            LoadFromSP("tblUtilizador_SelectRowByCodigo", Codigo);
        }

        public void SelectRowByExternalID(string ExternalID)
        {
            LoadFromSP("tblUtilizador_SelectRowByExternalID", ExternalID);
        }

        public void SelectRowByE360ID(string E360ID)
        {
            // E360ID is used as the name stands and forwarded as a string.
            LoadFromSP("tblUtilizador_SelectRowByE360ID", E360ID);
        }

        public void SelectRowByBI(string BI)
        {
            LoadFromSP("tblUtilizador_SelectRowByBI", BI);
        }

        public void SelectRowByNContribuinte(string NContribuinte)
        {
            LoadFromSP("tblUtilizador_SelectRowByNContribuinte", NContribuinte);
        }

        /// <summary>
        /// Os utilizadores da pesquisa especial: query é o texto que segue o select dos utilizadores (uma junção e/ou
        /// um where sobre tblutilizador).
        /// </summary>
        public void SelectRowByQuery(string query)
        {
            // The text is sent unchanged as the only argument of the procedure; this method
            // neither builds nor checks it.
            LoadFromSP("tblUtilizador_SelectRowByQuery", query);
        }

        public void SelectRowByTipo(int Tipo)
        {
            LoadFromSP("tblUtilizador_SelectRowByTipo", Tipo);
        }

        public void SelectRowByCicloEscalao(long refCiclo, long refEscalao, long refAnoLectivo)
        {
            // Three positional arguments, in the order cycle, level, academic year.
            LoadFromSP("tblUtilizador_SelectRowByCicloEscalao", refCiclo, refEscalao, refAnoLectivo);
        }

        public void SelectRowByNotTipo(int Tipo)
        {
            LoadFromSP("tblUtilizador_SelectRowByNotTipo", Tipo);
        }

        public void SelectRowByGrupoTipo(int Tipo)
        {
            // Takes a group type as int, while SelectRowByTipo uses the user's own type; the
            // procedures differ only by name.
            LoadFromSP("tblUtilizador_SelectRowByGrupoTipo", Tipo);
        }

        public void SelectRowByNotGrupoTipo(int Tipo)
        {
            LoadFromSP("tblUtilizador_SelectRowByNotGrupoTipo", Tipo);
        }

        public void SelectRowByTerceiro(long refTerceiro)
        {
            LoadFromSP("tblUtilizador_SelectRowByTerceiro", refTerceiro);
        }

        public void SelectRowByProcessoTipo(long Processo, int Tipo)
        {
            // Two arguments, the process number followed by the type.
            LoadFromSP("tblUtilizador_SelectRowByProcessoTipo", Processo, Tipo);
        }

        public void SelectRowByGrupo(long refUtilizadorGrupo)
        {
            LoadFromSP("tblUtilizador_SelectRowByGrupo", refUtilizadorGrupo);
        }

        public void SelectRowAllToNewOperador()
        {
            // Calls a procedure with no arguments, like SelectRowBySemGrupo and
            // SelectRowBySemCartao below.
            LoadFromSP("tblUtilizador_SelectRowAllToNewOperador");
        }

        public void SelectRowBySemGrupo()
        {
            LoadFromSP("tblUtilizador_SelectRowBySemGrupo");
        }

        public void SelectRowBySemCartao()
        {
            LoadFromSP("tblUtilizador_SelectRowBySemCartao");
        }

        public void SelectRowByTurma(long refTurma)
        {
            LoadFromSP("tblUtilizador_SelectRowByTurma", refTurma);
        }

        public void SelectRowByNotEstado(int Estado)
        {
            // The state arrives as a plain int, so a caller casting from an enum must send the
            // value the procedure expects.
            LoadFromSP("tblUtilizador_SelectRowByNotEstado", Estado);
        }
    }
}

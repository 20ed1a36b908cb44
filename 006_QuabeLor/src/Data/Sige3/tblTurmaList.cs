/*
 * Typed list of tblTurma rows on a Sige3Database that also serves the ItblTurmaList interface.
 * Each Select method hands a fixed stored procedure name and its filter values to the inherited
 * LoadFromSP. IndexOfRefCiclo then searches the rows that are already in the list.
 */
using System;
using QuabeLor.Business;
using QuabeLor.Business.Turmas.Data;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblTurma (procedimentos tblTurma_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblTurmaList<T> : DBEntityListBase<T, Sige3Database>, ItblTurmaList where T : tblTurma, new()
    {
        public tblTurmaList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// As turmas do utilizador (tblTurmaUtilizador), de todos os anos lectivos.
        /// </summary>
        public void SelectRowByUtilizador(long id)
        {
            LoadFromSP("tblTurma_SelectRowByUtilizador", id);
        }

        public void SelectRowByUtilizador(long refUtilizador, long refAnoLectivo)
        {
            // This goes through a different procedure that also takes refAnoLectivo. The two
            // overloads are told apart only by their argument count.
            LoadFromSP("tblTurma_SelectRowByUtilizadorAnoLectivo", refUtilizador, refAnoLectivo);
        }

        public int IndexOfRefCiclo(long id)
        {
            // This works only on rows already loaded, so a Select must run first. It returns the
            // index of the first turma, in list order, whose refCiclo equals id.
            return FindIndex(p => p.refCiclo == id);
        }

        public void SelectByAnoAnoLectivo(long refAno, long refAnoLectivo)
        {
            LoadFromSP("tblTurma_SelectByAnoAnoLectivo", refAno, refAnoLectivo);
        }

        public void SelectRowByAnoLectivo(long refAnoLectivo)
        {
            LoadFromSP("tblTurma_SelectRowByAnoLectivo", refAnoLectivo);
        }

        public void SelectByEstablecimento(long refEstablecimento)
        {
            LoadFromSP("tblTurma_SelectByEstablecimento", refEstablecimento);
        }

        public void SelectByExternalID(string ExternalID)
        {
            LoadFromSP("tblTurma_SelectByExternalID", ExternalID);
        }

        public void SelectByE360ID(string E360ID)
        {
            LoadFromSP("tblTurma_SelectByE360ID", E360ID);
        }

        public void SelectByAnoNome(string AnoNome, string Nome)
        {
            // Takes the text AnoNome and the turma Nome, in that order, rather than keys.
            LoadFromSP("tblTurma_SelectByAnoNome", AnoNome, Nome);
        }
    }
}

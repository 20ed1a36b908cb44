/*
 * EntidadeUtilizador collection that adds a linear search on N_Processo.
 */
namespace Tordelio
{
    class EntidadeUtilizadorList : IR.Bases.Data.IRListBase<EntidadeUtilizador>
    {
        /// <summary>
        /// The first match wins, and -1 means none; string == compares ordinally and is
        /// case-sensitive.
        /// </summary>
        internal int IndexOfID(string Processo)
        {
            for (int i = 0; i < this.Count; i++)
            {
                if (this[i].N_Processo == Processo)
                    return i;
            }
            return -1;
        }
    }
}

/*
 * EntidadeReferenciaSIGE collection that adds a linear search on referenciaSIGE.
 */
namespace Tordelio
{
    class EntidadeReferenciaSIGEList : IR.Bases.Data.IRListBase<EntidadeReferenciaSIGE>
    {
        /// <summary>
        /// The first match wins, and -1 means no match or an empty list; the int key widens to long
        /// for the comparison.
        /// </summary>
        internal int IndexOfID(long id)
        {
            for (int i = 0; i < this.Count; i++)
            {
                if (this[i].referenciaSIGE == id)
                    return i;
            }
            return -1;
        }
    }
}

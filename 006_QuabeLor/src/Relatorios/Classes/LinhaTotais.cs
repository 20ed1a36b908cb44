/*
 * Holds the total details of one group or report, and finds a detail by its Indice with a linear
 * search that returns -1 when absent.
 */
using System.Collections.Generic;

namespace QuabeLor.Relatorios.Classes
{
    public class LinhaTotais : System.Collections.Generic.List<DetalheTotal>
    {
        public LinhaTotais()
        {
        }

        #region Métods
        public int IndexOfcampo(int Indexq)
        {
            for (int i = 0; i < Count; i++)
            {
                if (this[i].Indice == Indexq) return i;
            }
            return -1;
        }
        #endregion
    }
}

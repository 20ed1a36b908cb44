/*
 * A list of MioUtilizador items that can be copied out as List<object> and searched by user ID;
 * IndexOfUtilizador reduces a user to its ID and passes it to IndexOfUtilizadorID.
 */
namespace QuabeLor.Partners.MioUtilizadores
{
    using System.Collections.Generic;

    public class MioUtilizadorList : List<MioUtilizador>
    {
        #region Atributos Gets/Sets públicos

        public List<object> AsGeneric
        {
            get
            {
                return GetAsGeneric();
            }
        }

        #endregion

        #region Métodos Privados

        private List<object> GetAsGeneric()
        {
            List<object> ret = new List<object>();
            for (int i = 0; i < this.Count; i++)
            {
                ret.Add(this[i]);
            }
            return ret;
        }

        #endregion

        #region Métodos Públicos

        public int IndexOfUtilizador(MioUtilizador miout)
        {
            // A null user gives -1 instead of throwing when its ID is read.
            if (miout == null)
            {
                return -1;
            }
            return this.IndexOfUtilizadorID(miout.ID);
        }

        public int IndexOfUtilizadorID(long ID)
        {
            int index = -1;
            // The index == -1 test stops the loop at the first match, so with duplicate IDs the
            // lowest position wins: IDs [5, 7, 7] searched for 7 return 1.
            for (int i = 0; i < base.Count && index == -1; i++)
            {
                if (base[i].ID == ID)
                {
                    index = i;
                }
            }
            return index;
        }

        #endregion
    }
}

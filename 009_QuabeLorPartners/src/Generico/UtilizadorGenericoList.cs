/*
 * Each read of AsGeneric builds a new List of object holding the same entries, so adding to or
 * removing from that copy leaves this list unchanged.
 */
using System.Collections.Generic;

namespace QuabeLor.Partners.Generico
{
    public class UtilizadorGenericoList : List<UtilizadorGenerico>
    {
        public List<object> AsGeneric
        {
            get { return GetAsGeneric(); }
        }

        private List<object> GetAsGeneric() 
        {
            List<object> item = new List<object>();

            for (int i = 0; i < this.Count; i++)
                item.Add(this[i]);

            return item;
        }
    }
}

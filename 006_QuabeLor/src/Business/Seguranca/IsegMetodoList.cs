/*
 * A list of such methods loaded by method name together with a user ID.
 */
using System.Collections;


namespace QuabeLor.Business.Seguranca
{
    public interface IsegMetodoList : QuabeLor.Data.IDBEntityListBase, IList, QuabeLor.Data.IWebList, QuabeLor.Data.IWebObject
    {
        void SelectByMethodAndUser(string nome, long UtilizadorID);
    }
}

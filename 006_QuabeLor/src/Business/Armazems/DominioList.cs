/*
 * Typed list of Dominio rows with a GetAll factory that fills a new list through SelectAll.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Armazems
{
    /// <summary>
    /// Lista dos domínios.
    /// </summary>
    [Serializable]
    public class DominioList : tblDominioList<Dominio>
    {
        public DominioList() : base(Sige3AppBase.Database)
        {
        }

        public DominioList(Sige3Database database) : base(database)
        {
        }

        public static DominioList GetAll()
        {
            // The parameterless constructor binds the list to Sige3AppBase.Database.
            DominioList list = new DominioList();
            list.SelectAll();
            return list;
        }
    }
}

/*
 * Typed list of IvaPT rows; the static SelectAll returns a new list filled from the given database
 * through the instance SelectAll.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Taxes.IVA
{
    [Serializable]
    public class IvaPTList : tblIvaPTList<IvaPT>
    {
        public IvaPTList() : base(Sige3AppBase.Database)
        {
        }

        public IvaPTList(Sige3Database database) : base(database)
        {
        }

        public static IvaPTList SelectAll(Sige3Database database)
        {
            IvaPTList l = new IvaPTList(database);
            l.SelectAll();
            return l;
        }
    }
}

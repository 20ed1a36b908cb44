using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Familias
{
    /// <summary>
    /// Lista de famílias de produtos.
    /// </summary>
    [Serializable]
    public class FamiliaList : tblFamiliaList<Familia>
    {
        public FamiliaList() : base(Sige3AppBase.Database)
        {
        }

        public FamiliaList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// A família com este código (null se não houver).
        /// </summary>
        public static FamiliaList GetAll()
        {
            FamiliaList l = new FamiliaList(Sige3AppBase.Database);
            l.SelectAll();
            return l;
        }

        public static Familia GetByCodigo(string codigo)
        {
            FamiliaList list = new FamiliaList(Sige3AppBase.Database);
            list.SelectRowByCodigo(codigo);
            return list.FirstOrDefault();
        }
    }
}

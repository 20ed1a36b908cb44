using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Relatorios.Filters
{
    /// <summary>
    /// Lista dos filtros dos relatórios.
    /// </summary>
    [Serializable]
    public class FiltroList : tblFiltroList<Filtro>
    {
        public FiltroList() : base(Sige3AppBase.Database)
        {
        }

        public FiltroList(Sige3Database database) : base(database)
        {
        }

        public static FiltroList SelectAll(Sige3Database database)
        {
            var list = new FiltroList(database);
            list.SelectAll();
            return list;
        }

        /// <summary>
        /// A posição do filtro com este ID, ou -1.
        /// </summary>
        public int IndexOfFiltroID(long id)
        {
            return FindIndex(f => f.ID == id);
        }
    }
}

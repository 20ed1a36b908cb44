using System;
using System.Linq;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Config
{
    /// <summary>
    /// As versões da base de dados; Get dá a actual (a última gravada).
    /// </summary>
    [Serializable]
    public class VersaoList : corVersaoList<Versao>
    {
        public VersaoList() : base(Sige3AppBase.Database)
        {
        }

        public VersaoList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// A versão actual da base de dados (null sem nenhuma).
        /// </summary>
        public static Versao Get(Sige3Database database)
        {
            VersaoList l = new VersaoList(database);
            l.SelectAll();
            return l.OrderByDescending(v => v.VersaoID).FirstOrDefault();
        }
    }
}

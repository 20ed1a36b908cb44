using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Salas
{
    /// <summary>
    /// Lista de salas.
    /// </summary>
    [Serializable]
    public class SalaList : tblSalaList<Sala>
    {
        public SalaList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// As salas lidas por GetAll; null obriga a lê-las de novo.
        /// </summary>
        public static SalaList Cached { get; set; }

        public static SalaList GetAll()
        {
            if (Cached == null)
            {
                SalaList list = new SalaList(Sige3AppBase.Database);
                list.SelectAll();
                Cached = list;
            }
            return Cached;
        }
    }
}

using QuabeLor.Data;

namespace QuabeLor.Business
{
    public partial class MioApplication
    {
        /// <summary>
        /// O ID do registo, ou 0 sem registo.
        /// </summary>
        public static long GetID(IDBEntityBase item)
        {
            return item == null ? 0 : item.ID;
        }
    }
}

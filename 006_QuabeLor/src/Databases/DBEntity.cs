/*
 * Base class for row objects. Values holds one value per mapped property, in the order used by the
 * owning TypeCacheItem, and GetField looks names up in that order.
 */
using System.Collections.Generic;

namespace QuabeLor.Databases
{
    /// <summary>
    /// Classe da Entidade da Base de Dados
    /// </summary>
    public class DBEntity
    {
        internal List<object> Values { get; set; }
        /// <summary>
        /// A name that TypeCache does not know returns default(T). A known name whose stored value
        /// is not a T throws when it is cast.
        /// </summary>
        public T GetField<T>(string name)
        {

            var index = TypeCache.GetFieldIndex(name);
            if (index < 0)
                return default(T);

            return (T)Values[index];

        }
        public ITypeCacheItem TypeCache { get; protected internal set; }
        public DBEntity()
        {

            Values = new List<object>();
        }


    }
}

using System;
using System.Reflection;

namespace QuabeLor.Databases
{
    /// <summary>
    /// Campo da Base de Dados
    /// </summary>
    public class Column : Attribute
    {
        /// <summary>
        /// Only properties carrying this attribute are mapped to result columns by TypeCacheItem.
        /// </summary>
        public static bool IsColumn(PropertyInfo property)
        {
            return property.IsDefined(typeof(Column), true);
        }
    }
}

using System.Resources;
using System.Globalization;
using System.ComponentModel;

namespace QuabeLor
{
    /// <summary>
    /// Class that overrides the ComponentResourceManager standart resource manager
    /// in order to make it use memory cached image resources when running inside
    /// sourcecode enviroment (debug and testing).
    /// </summary>
    public class MioComponentResourceManager : ComponentResourceManager
    {
        /// <summary>
        /// Creates the component resource manager for the given type
        /// </summary>
        /// <param name="type">Type the</param>
        public MioComponentResourceManager( System.Type type )
            : base(type)
        { }

        /// <summary>
        /// Gets the object by name. Uses the MioResourceManager caching to avoid
        /// a lot of unecessary requests to the filesystem
        /// </summary>
        /// <param name="name">Name of the resource</param>
        /// <param name="ci">The CultureInfo for getting the correct language string</param>
        /// <returns>The reaquested resource otherwise null</returns>
        public override object GetObject(string name, System.Globalization.CultureInfo ci)
        {
            // The cache key combines this manager's base name, the culture and the resource name,
            // so each manager and culture keeps its own cached value in MioResourceManager.Cache.
            object value;
            string key = CacheKey(name, ci);
            if ( !MioResourceManager.Cache.TryGetValue(key, out value) )
            {
                // Only a cache miss reaches the base lookup, and the result is stored before it is
                // returned.
                value = base.GetObject(name, ci);
                MioResourceManager.Cache.Add(key, value);
            }
            return value;
        }

        private string CacheKey(string name, CultureInfo ci)
        {
            return BaseName + "|" + (ci ?? CultureInfo.CurrentUICulture).Name + "|" + name;
        }

        /// <summary>
        /// Use the current culture to get the requested value, caches the result
        /// </summary>
        /// <param name="name">Name of the resource</param>
        /// <returns>The requested resource if found, otherwise null</returns>
        public override object GetObject(string name)
        {
            object value;
            string key = CacheKey(name, CultureInfo.CurrentCulture);
            if ( !MioResourceManager.Cache.TryGetValue(key, out value) )
            {
                // Uses the current culture for the lookup, and the value is cached under the same
                // kind of key as the overload above.
                value = base.GetObject(name, CultureInfo.CurrentCulture);
                MioResourceManager.Cache.Add(key, value);
            }
            return value;
        }
    }
}

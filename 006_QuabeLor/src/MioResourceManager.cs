/*
 * Keeps every resource lookup in a static dictionary shared by all instances, so repeated requests
 * skip the base ResourceManager. Entries are never removed, and a null result is stored like any
 * other.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using System.Globalization;
using System.Reflection;

namespace QuabeLor
{
    public class MioResourceManager : ResourceManager
    {
        internal static Dictionary<string, Object> Cache = new Dictionary<string, object>();

        public MioResourceManager(string name, Assembly ass)
            : base(name, ass)
        {

        }


        public override object GetObject(string name, CultureInfo ci)
        {
            Object obj;
            CultureInfo culture = ci ?? CultureInfo.CurrentCulture;
            // The key combines the base name, the culture name and the resource name, so managers
            // and cultures never share entries. A null ci resolves to the current culture, which
            // gives the same key as the single-argument overload.
            string key = BaseName + "|" + culture.Name + "|" + name;

            if(!Cache.TryGetValue(key,out obj))
            {
                obj = base.GetObject(name, culture);
                Cache.Add(key, obj);
            }

             return obj;
        }

        public override object GetObject(string name)
        {
            Object obj;
            CultureInfo culture = CultureInfo.CurrentCulture;
            string key = BaseName + "|" + culture.Name + "|" + name;

            if (!Cache.TryGetValue(key, out obj))
            {
                obj = base.GetObject(name, culture);
                Cache.Add(key, obj);
            }

            return obj;
        }
    }
}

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

            if(!Cache.TryGetValue(name,out obj))
            {
                obj = base.GetObject(name, ci ?? CultureInfo.CurrentCulture);
                Cache.Add(name, obj);
            }

             return obj;
        }

        public override object GetObject(string name)
        {
            Object obj;

            if (!Cache.TryGetValue(name, out obj))
            {
                obj = base.GetObject(name, CultureInfo.CurrentCulture);
                Cache.Add(name, obj);
            }

            return obj;
        }
    }
}

/*
 * Picks the public instance properties of a list's item type that can become grid columns.
 * GetPropertiesFromListItem finds the list's IList<T> interface, resolves T from the interface's
 * full name, and falls back to the first element's runtime type. The result then passes two
 * filters: one keeps simple types and one drops names reserved by convention. It returns null when
 * no item type can be found.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using QuabeLor.Data;

namespace QuabeLor.Forms.GridCilumns
{
    public class ListProperties
    {
        public static PropertyInfo[] GetPropertiesFromListItem(IList list)
        {
            PropertyInfo[] pInfos = null;
            Type[] interfaces = list.GetType().GetInterfaces();            

            foreach (Type interNet in interfaces)
            {
                if (interNet.Name == "IList`1")
                {
                    // The full name carries the assembly-qualified item type between "[[" and
                    // "]]", which is the text Type.GetType needs to load it; Type.GetType yields
                    // null when it cannot.
                    int startPos = interNet.FullName.IndexOf("[[") + 2;
                    int endPos = interNet.FullName.IndexOf("]]");
                    string itemTypeStr = interNet.FullName.Substring(startPos, endPos - startPos);
                    Type itemType = Type.GetType(itemTypeStr);
                    if(itemType != null)
                        pInfos = itemType.GetProperties(BindingFlags.Instance | BindingFlags.Public);
                    // Falls back to the first element when T cannot be loaded or has no public
                    // properties; an empty list then leaves the result null or empty.
                    if ((pInfos == null || pInfos.Length == 0) && list.Count > 0)
                        pInfos = list[0].GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public);
                    break;
                }
            }

            if (pInfos == null)
                return (null);
            pInfos = GetNonObjectParams(pInfos);
            return( GetCleanParams(pInfos));
        }

        private static PropertyInfo[] GetNonObjectParams(PropertyInfo[] pInfos)
        {
            List<PropertyInfo> pInfos2 = new List<PropertyInfo>();
            foreach (PropertyInfo pInfo in pInfos)
                if (!(pInfo.PropertyType is IList) && TypeIsValueType(pInfo.PropertyType))
                    pInfos2.Add(pInfo);
            return (pInfos2.ToArray());
        }

        /// <summary>
        /// The asstr, asint, deleted and noerror checks ignore case, while the ID suffix, the ref
        /// prefix and the exact names PC and USR are case-sensitive, so CustomerID is dropped but
        /// CustomerId is kept.
        /// </summary>
        private static PropertyInfo[] GetCleanParams(PropertyInfo[] pInfos)
        {
            List<PropertyInfo> pInfos2 = new List<PropertyInfo>();
            foreach (PropertyInfo pInfo in pInfos)
                if (!pInfo.Name.ToLower().EndsWith("asstr")
                    && !pInfo.Name.ToLower().EndsWith("asint")
                    && !pInfo.Name.EndsWith("ID")
                    && pInfo.PropertyType != typeof(Deleteds)
                    && pInfo.Name.ToLower() != "deleted"
                    && !pInfo.Name.StartsWith("ref")
                    && pInfo.Name != "PC"
                    && pInfo.Name != "USR"
                    && !pInfo.Name.ToUpper().EndsWith("NOERROR"))
                    pInfos2.Add(pInfo);

            return (pInfos2.ToArray());
        }

        /// <summary>
        /// Only string, bool, decimal, float, int, long and enum types pass, so double, DateTime
        /// and nullable types such as int? are excluded.
        /// </summary>
        private static bool TypeIsValueType(Type type)
        {
            if (type == null)
                return (false);

            if (type != typeof(string) &&
                type != typeof(bool) &&
                type != typeof(decimal) &&
                type != typeof(float) &&
                type != typeof(int) &&
                type != typeof(long) &&
                type != typeof(float) &&
                !type.IsEnum)
                return (false);

            return (true);

        }

        
    }
}

using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Core.Utils
{
    public static class TypeUtils
    {
        /// <summary>
        /// True sse type for Nullable.
        /// </summary>
        /// <param name="theType">Type to test.</param>
        /// <returns></returns>
        public static bool IsNullable(Type theType)
        {
            return theType.IsGenericType
                    && theType.GetGenericTypeDefinition().Equals(typeof(Nullable<>));
        }

        /// <summary>
        /// True sse TypeT implement InterfaceT.
        /// </summary>
        /// <typeparam name="InterfaceT"></typeparam>
        /// <typeparam name="TypeT"></typeparam>
        /// <returns></returns>
        public static bool HaveInterface<InterfaceT, TypeT>()
        {
            Type objType = typeof(TypeT);

            // Matches by short name, so an unrelated interface with the same name in another
            // namespace also counts.
            Type theInterface = objType.GetInterface(typeof(InterfaceT).Name);

            return theInterface != null;
        }

        /// <summary>
        /// Convert a IEnumerable to IList&lt;T&gt;
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="i">IEnumerable instance.</param>
        /// <returns></returns>
        public static List<T> ToList<T>(IEnumerable i)
        {
            List<T> _return = new List<T>();

            // Each item is cast to T. An item of another type throws InvalidCastException partway
            // through, and a null item with a value-type T throws as well.
            IEnumerator l_enum = i.GetEnumerator();
            while (l_enum.MoveNext())
                _return.Add((T)l_enum.Current);
            return _return;
        }

        /// <summary>
        /// Find the type from IEnumerable that not is Collection. 
        /// </summary>
        /// <param name="ie">IEnumerable</param>
        /// <returns>Type or null</returns>
        public static Type GetElementType(IEnumerable ie)
        {
            Type tipo = null;
            // Unlike the helper in ReflectionUtils, this returns the first IEnumerable<T> found. A
            // null ie throws.
            Type[] Interfaces = ie.GetType().GetInterfaces();
            foreach (Type I in Interfaces)
                if (I.IsGenericType && I.GetGenericTypeDefinition().Equals(typeof(IEnumerable<>)))
                    return tipo = I.GetGenericArguments()[0];
            return null;
        }

        /// <summary>
        /// Return the default value from any type 
        /// `default(Type)` is not allowed because Type is not a literal but a `System.Type` instance that can not be used by `default` reserved word.
        /// <see cref="https://msdn.microsoft.com/en-us/library/xwth0h0d.aspx"/>
        /// </summary>
        /// <param name="type">Type</param>
        /// <returns>object</returns>
        public static object GetDefault(Type type)
        {
            // Strings get an empty string instead of null, which differs from default(string).
            if (type == typeof(string))
            {
                return "";
            }
            // For a Nullable<T> this boxes to null. Other value types give zeroed instances, for
            // example 0 for int.
            if (type.IsValueType)
            {
                return Activator.CreateInstance(type);
            }

            return null;
        }
    }
}

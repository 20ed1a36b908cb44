/*
 * Resolves public instance properties by name, searching from a type up through its base types,
 * and uses that lookup to read, write or report a property's type. It also finds an enumerable's
 * generic element type and creates instances of closed generic types. Every property helper goes
 * through GetLowestProperty, and no method keeps state.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;


namespace Core.Utils
{
    public static class ReflectionUtils
    {
        public const BindingFlags DefaultBindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.FlattenHierarchy;

        /// <summary>
        /// A null value or a read-only property leaves the object unchanged. For a string property,
        /// any value is stored through ToString, so 42 becomes "42". Other values are assigned as
        /// given.
        /// </summary>
        public static void SetPropertyValue(object obj, string propertyName, object value)
        {
            Type objType = obj.GetType();

            PropertyInfo propertyInfo = GetLowestProperty(objType, propertyName);

            if (value != null && propertyInfo.PropertyType == typeof(string) && propertyInfo.CanWrite)
                propertyInfo.SetValue(obj, value.ToString(), null);
            else
                if (value != null && propertyInfo.CanWrite)
                    propertyInfo.SetValue(obj, value, null);

        }
        public static PropertyInfo GetProperty(Type type, string propertyName)
        {
            return GetLowestProperty(type, propertyName);
        }
        public static object GetPropertyValue(object obj, string propertyName)
        {
            Type objType = obj.GetType();

            PropertyInfo propertyInfo = GetLowestProperty(objType, propertyName);

            return propertyInfo.GetValue(obj, null);
        }
        
        public static Type GetPropertyType(object obj, string propertyName)
        {
            Type objType = obj.GetType();

            PropertyInfo propertyInfo = GetLowestProperty(objType, propertyName);

            return propertyInfo.PropertyType;
        }

        /// <summary>
        /// Checking one class at a time with DeclaredOnly finds the most derived declaration first,
        /// so a property re-declared with new in a subclass resolves to the subclass version.
        /// Returns null if no class in the chain declares the name.
        /// </summary>
        private static PropertyInfo GetLowestProperty(Type type, string name)
        {
            while (type != null)
            {
                PropertyInfo pi = type.GetProperty(name, BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance);
                if (pi != null)
                {
                    return pi;
                }
                type = type.BaseType;
            }
            return null;
        }

        public static Type GetPropertyType(Type parentType, string propertyName)
        {
            PropertyInfo propertyInfo = GetLowestProperty(parentType, propertyName);
            return propertyInfo.PropertyType;
        }

        public static TypeCode GetPropertyTypeCode(Type parentType, string propertyName)
        {
            PropertyInfo propertyInfo = GetLowestProperty(parentType, propertyName);
            return Type.GetTypeCode(propertyInfo.PropertyType);
        }

        public static Type GetElementType(object _List)
        {
            if (_List == null)
                return null;

            return GetElementTypeFromType(_List.GetType());
        }

        /// <summary>
        /// The loop does not stop at a match, so the last IEnumerable&lt;T&gt; in the interface
        /// list wins. List&lt;int&gt; gives int, string gives char, and a non-generic collection
        /// gives null.
        /// </summary>
        public static Type GetElementTypeFromType(Type type)
        {
            Type tipo = null;
            Type[] Interfaces = type.GetInterfaces();
            foreach (Type I in Interfaces)
                if (I.IsGenericType && I.GetGenericTypeDefinition().Equals(typeof(IEnumerable<>)))
                    tipo = I.GetGenericArguments()[0];
            return tipo;
        }

        public static Object CreateGeneric(Type type, Type ElementType)
        {
            // type must be an open generic with one type parameter; for example, typeof(List<>)
            // with int yields a new List<int> built by its parameterless constructor.
            Type genericType = type.MakeGenericType(new Type[] { ElementType });
            return Activator.CreateInstance(genericType);
        }

        public static bool GetElementContainsInteface(IEnumerable List, string intefaceName)
        {
            Type elementType = GetElementType(List);

            // Compares only the interface's simple Name, so interfaces with the same name in
            // different namespaces all match.
            return Array.Exists(elementType.GetInterfaces(), p => p.Name == intefaceName);
        }

    }
}

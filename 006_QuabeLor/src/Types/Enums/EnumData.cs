/*
 * Turns the values of an enum type into a list of EnumData name and value pairs for display. By
 * default each enum name is reformatted by splitting it on underscores and upper-casing the first
 * letter of each part. An item whose value is -1000 is moved to the front of the list.
 */
using System;
using System.Collections.Generic;

namespace QuabeLor.Types.Enums
{
    public class EnumData : IEnumItem
    {
        private String _nome;
        private int _value;

        public EnumData(string nome, int value)
        {
            _nome = nome;
            _value = value;
        }

        public string Nome {
            get { return _nome; }
        }

        public int Value
        {
            get { return _value; }
        }

        public void SetNome(String nome)
        {
            _nome = nome;
        }

        

        /// <summary>
        /// Both parameterless overloads pass the default underscore formatter to the Type-based
        /// overload.
        /// </summary>
        public static List<IEnumItem> GetEnumList<T>()
        {
            return GetEnumList(typeof(T), FormatEnumItem);
        }

        public static List<IEnumItem> GetEnumList(Type type)
        {
            return GetEnumList(type, FormatEnumItem);
        }

         
        public static List<IEnumItem> GetEnumList<T>(Func<String, T> Formatter)
        {
            return GetEnumList(typeof(T), (p) => Formatter((T)p));
        }

        public static List<IEnumItem> GetEnumList(Type T, Func<String, Object> Formatter)
        {
            // The (int) unboxing casts below only work for enums whose underlying type is int; any
            // other underlying type throws InvalidCastException.
            Array values = Enum.GetValues(T);
            List<IEnumItem> list = new List<IEnumItem>();
            for (int i = 0; i < values.Length; i++)
            {
                Object value = values.GetValue(i);
                EnumData enumItem = new EnumData(Formatter(value), (int)value);
                // Enum.GetValues sorts values by unsigned magnitude, so -1000 would otherwise come
                // last. Inserting it at index 0 puts it first, and if several values were -1000
                // the later ones would go before the earlier ones.
                if ((int)value == -1000)
                    list.Insert(0, enumItem);
                else
                    list.Add(enumItem);
            }
            return list;
        }

        /// <summary>
        /// Only the first letter of each part is changed. For example, "first_second" splits into
        /// "first" and "second" and becomes "First Second".
        /// </summary>
        internal static string FormatEnumItem(object enumItem)
        {
            String nome = enumItem.ToString();
            String str = "";
            String[] subStr = nome.Split(new char[]{'_'});
            for (int i = 0; i < subStr.Length; i++)
            {
                // Empty parts, which come from leading or doubled underscores, are not capitalized
                // but still add a space, so "a__b" becomes "A  B".
                if (subStr[i].Length > 0)
                    subStr[i] = subStr[i].Substring(0, 1).ToUpper() + subStr[i].Substring(1);

                if (i > 0)
                    str += " ";
                
                str+= subStr[i];
            }
            return str;
        }

        public static Object GetEnumList<T>(IList<T> list2, Func<String, T> Formatter)
        {
            List<IEnumItem> list = new List<IEnumItem>();
            for (int i = 0; i < list2.Count; i++)
            {
                var value = list2[i];
                EnumData enumItem = new EnumData(Formatter(value), (int)(object)value);
                if ((int)(object)value == -1000)
                    list.Insert(0, enumItem);
                else
                    list.Add(enumItem);
            }
            return list;
        }
    }
}

using System;
using System.Collections.Generic;
using System.Reflection;

namespace QuabeLor.Forms.Data
{
    /// <summary>
    /// Compara dois itens pela propriedade dada em "Nome ASC" ou "Nome DESC", lida no tipo itemType;
    /// os nulos ficam primeiro.
    /// </summary>
    public class DynamicComparer<T> : IComparer<T>
    {
        private readonly PropertyInfo _Property;
        private readonly bool _Desc;

        public DynamicComparer(string sortExpression, Type itemType)
        {
            var partes = sortExpression.Trim().Split(' ');
            _Property = itemType.GetProperty(partes[0]);
            _Desc = partes.Length > 1 && partes[partes.Length - 1].Equals("DESC", StringComparison.OrdinalIgnoreCase);
        }

        public int Compare(T x, T y)
        {
            var a = x == null ? null : _Property.GetValue(x, null) as IComparable;
            var b = y == null ? null : _Property.GetValue(y, null);
            int r = a == null ? (b == null ? 0 : -1) : (b == null ? 1 : a.CompareTo(b));
            return _Desc ? -r : r;
        }
    }
}

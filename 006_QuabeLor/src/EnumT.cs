using System;
using System.Reflection;
using QuabeLor.Types;

namespace QuabeLor
{
    /// <summary>
    /// Texto de um membro de enumerado: o FriendlyName quando o tem, senão o nome.
    /// </summary>
    public static class EnumT
    {
        public static string ToString<T>(T value)
        {
            string nome = value.ToString();
            FieldInfo f = typeof(T).GetField(nome, BindingFlags.Public | BindingFlags.Static);
            if (f == null)
                return nome;
            FriendlyNameAttribute a = (FriendlyNameAttribute)Attribute.GetCustomAttribute(f, typeof(FriendlyNameAttribute));
            return a != null ? a.Name : nome;
        }
    }
}

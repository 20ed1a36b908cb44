using System;

namespace QuabeLor.Types
{
    /// <summary>
    /// Texto a mostrar de um membro de enumerado.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class FriendlyNameAttribute : Attribute
    {
        private string _Name;

        public FriendlyNameAttribute(string name)
        {
            _Name = name;
        }

        public string Name
        {
            get { return _Name; }
        }
    }
}

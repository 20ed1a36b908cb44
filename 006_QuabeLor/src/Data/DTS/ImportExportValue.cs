/*
 * Describes one import/export value by name and type and converts it to and from text.
 */
using System;

namespace QuabeLor.Data.DTS
{
    public class ImportExportValue
    {
        private Type _ValueType;
        private string _Name;

        public ImportExportValue(string Name, Type type)
        {
            _Name = Name;
            _ValueType = type;
        }

        public Type ValueType
        {
            get { return _ValueType; }
            set { _ValueType = value; }
        }

        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        /// <summary>
        /// Convert.ChangeType parses the text using the current culture. For example, "12" with
        /// Int32 gives 12, while "abc" throws FormatException.
        /// </summary>
        public object ValueFromString(string ValueAsString)
        {
            return Convert.ChangeType(ValueAsString, ValueType);
        }

        /// <summary>
        /// Null maps to an empty string. Any other value uses its own ToString.
        /// </summary>
        public string ValueToString(object Value)
        {
            if (Value == null)
                return "";
            return Value.ToString();
        }
    }
}

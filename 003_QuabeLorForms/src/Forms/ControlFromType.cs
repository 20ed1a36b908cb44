using System;
using System.Windows.Forms;

namespace QuabeLor.Forms.Forms
{
    /// <summary>
    /// Recupera o tipo de controle padrão a partir do tipo do dataType
    /// </summary>
    public class ControlFromType
    {
        /// <summary>
        /// Boolean maps to a CheckBox; every other type code, including nullable types that report
        /// Object, gets a TextBox.
        /// </summary>
        public static Control Get(Type type)
        {
            switch (Type.GetTypeCode(type))
            {
                case TypeCode.Boolean:
                    return new CheckBox();
            }
            return new TextBox();
        }
    }
}

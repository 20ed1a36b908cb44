using System;

namespace QuabeLor.Forms.NewForms
{
    /// <summary>
    /// Marca a propriedade Item de um ItemViewer com o tipo de registo que mostra (informação para o designer).
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class DummyPropAttribute : Attribute
    {
        public DummyPropAttribute(Type tipo)
        {
            Tipo = tipo;
        }

        public Type Tipo { get; private set; }
    }
}

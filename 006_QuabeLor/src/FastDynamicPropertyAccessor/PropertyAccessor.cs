/*
 * Reads and writes one named property through reflection on any object of the target type. The
 * property is resolved once in the constructor and reused by every Get and Set.
 */
using System;
using System.Reflection;

namespace FastDynamicPropertyAccessor
{
    /// <summary>
    /// Lê e escreve uma propriedade, pelo nome, em qualquer objecto do tipo indicado.
    /// </summary>
    public class PropertyAccessor : IPropertyAccessor
    {
        private readonly PropertyInfo _property;

        public PropertyAccessor(Type targetType, string property)
        {
            // Type.GetProperty(string) finds only public properties, so a missing or non-public
            // name fails here in the constructor, not on first use.
            _property = targetType.GetProperty(property);
            if (_property == null)
                throw new ArgumentException("Property \"" + property + "\" does not exist for type " + targetType + ".");
        }

        public Type PropertyType
        {
            get { return _property.PropertyType; }
        }

        public object Get(object target)
        {
            // The null index arguments mean only non-indexed properties are handled.
            return _property.GetValue(target, null);
        }

        public void Set(object target, object value)
        {
            _property.SetValue(target, value, null);
        }
    }
}

/*
 * Reads and writes one property on whatever target object is passed in.
 */
namespace FastDynamicPropertyAccessor
{
    public interface IPropertyAccessor
    {
        object Get(object target);
        void Set(object target, object value);
    }
}

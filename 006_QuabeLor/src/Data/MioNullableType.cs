/*
 * Holds a value of any type together with a flag showing whether it was set. Only the value
 * constructor or the Value setter sets the flag. The parameterless constructor leaves Value at
 * default(T) with HasValue false.
 */
namespace QuabeLor.Data
{
    public class  MioNullableType<T> 
    {

        T _Value;

        bool _HasValue;

        public bool HasValue
        {
            get {return _HasValue;}
        }

        public MioNullableType() : base()
        {
            _HasValue = false;
        }

        public MioNullableType(T Value) : base()
        {
            _HasValue = true;
            _Value = Value;
        }

        public T Value
        {
            get {return _Value; }
            set { _HasValue = true; _Value = value; }
        }

    }
}

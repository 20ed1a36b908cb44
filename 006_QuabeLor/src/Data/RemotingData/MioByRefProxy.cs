/*
 * Wraps an instance of T in a MarshalByRefObject so it is passed by reference across a remoting
 * boundary. The parameterless constructor creates a fresh T, which is why T needs new().
 */
using System;

namespace QuabeLor.Data.RemotingData
{
    public class MioByRefProxy<T> : MarshalByRefObject, IMioByRefProxy where T : new()
    {
        private T _Instance;

        public MioByRefProxy(T instance)
        {
            _Instance = instance;
        }
        public MioByRefProxy()
        {
            _Instance = new T();
        }

        public T Instance
        {
            get
            {
                return _Instance;
            }
            set
            {
                _Instance = value;
            }
        }

        /// <summary>
        /// The setter casts, so assigning an object of another type throws InvalidCastException.
        /// </summary>
        object IMioByRefProxy.Instance
        {
            get
            {
                return _Instance;
            }
            set
            {
                _Instance = (T)value;
            }
        }

        /// <summary>
        /// Returning a null lease keeps this object from being released by lifetime expiry.
        /// </summary>
        public override object InitializeLifetimeService()
        {
            return null;
        }
    }
}

/*
 * Base for operation results. It holds a value of T, set through the protected constructor, plus
 * an optional exception that subclasses fill in. Subclasses decide IsOk and the message, which
 * ErrorMsg and ToString both return.
 */
using System;

namespace QuabeLor.Business
{
    [Serializable]
    public abstract class ResultBase<T> : IResultBase
    {
        protected T _result;
        protected Exception _ex;

        abstract public string GetErrorMsg();
        abstract public bool IsOk();

        protected ResultBase(T result)
        {
            _result = result;
        }

        public T Result
        {
            get { return _result; }
        }

        public Exception Exception
        {
            get { return _ex; }
        }

        public string ErrorMsg
        {
            get
            { return GetErrorMsg(); }
        }

        public override string ToString()
        {
            return GetErrorMsg();
        }
    }
}

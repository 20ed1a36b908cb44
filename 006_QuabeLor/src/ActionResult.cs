using System;

namespace QuabeLor
{
    /// <summary>
    /// Result of an action that produces a value: IsOk, the error Message and the Value produced.
    /// </summary>
    public class ActionResult<T>
    {
        public T Value { get; set; }
        public bool IsOk { get; set; }
        public string Message { get; set; }

        public static ActionResult<T> Ok(T value)
        {
            return new ActionResult<T> { IsOk = true, Message = "", Value = value };
        }

        public static ActionResult<T> Error(string message)
        {
            return new ActionResult<T> { IsOk = false, Message = message };
        }
    }
}

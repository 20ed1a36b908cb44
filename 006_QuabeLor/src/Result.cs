/*
 * Outcome objects pairing an Ok flag with a message and, for Result, an optional payload and a
 * Cancel flag; Result<T> carries a typed Value instead. Static factories build the failed and
 * successful forms, and DoInsert, DoUpdateOrInsert and DoUpdate run an entity's persistence call
 * and turn failure into an Error holding the entity's ErrorMsg. SecurityResult adds a disabled
 * state, and SecurityValue pairs an action ID with an ActionType.
 */
using System;
using QuabeLor.Strings;
using QuabeLor.Data;

namespace QuabeLor
{
    /// <summary>
    /// A Result made with new and no factory has Ok false and a null Message.
    /// </summary>
    public class Result
    {
        bool _Ok;
        string _Message;
        bool _cancel;
        object _dados;

        public bool Ok { get { return _Ok; } set { _Ok = value; } }
        public bool NotOk { get { return !_Ok; } }
        public string Message { get { return _Message; } set { _Message = value; } }
        public bool Cancel { get { return _cancel; } set { _cancel = value; } }
        public object Dados { get { return _dados; } set { _dados = value; } }

        public static Result Error(string message)
        {
            Result resp = new Result();
            resp.Ok = false;
            resp.Message = message;
            return resp;
        }

        /// <summary>
        /// With exactly one extra argument C# picks this overload over the params one, so
        /// Error("text", x) stores x as Dados and does not format the message.
        /// </summary>
        public static Result Error(string message, object dados)
        {
            Result resp = new Result();
            resp.Ok = false;
            resp.Message = message;
            resp._dados = dados;
            return resp;
        }

        public static Result Error(string format, params object[] values)
        {
            return Error(string.Format(format, values));
        }

        public static Result NewOk()
        {
            Result resp = new Result();
            resp.Ok = true;
            resp.Message = "";
            return resp;
        }

        public static Result NewOk(object dados)
        {
            Result resp = new Result();
            resp.Ok = true;
            resp.Dados = dados;
            resp.Message = "";
            return resp;
        }

        /// <summary>
        /// Successful but marked cancelled: Ok and Cancel are both true.
        /// </summary>
        public static Result NewOkCancel(object dados = null)
        {
            Result resp = new Result();
            resp.Ok = true;
            resp.Dados = dados;
            resp.Message = "";
            resp.Cancel = true;
            return resp;
        }

        public static Result DoInsert(IDBEntityBase entity)
        {
            long id = entity.Insert();
            // A returned ID of zero or less counts as failure.
            if (id <= 0)
                return Error(entity.ErrorMsg());
            return NewOk();
        }

        public static Result DoUpdateOrInsert(IDBEntityBase entity)
        {
            long id = entity.UpdateOrInsert();
            if (id <= 0)
                return Error(entity.ErrorMsg());
            return NewOk();
        }

        public static Result Error(Exception ex)
        {
            // The message is the full exception text, stack trace included.
            return Error(ex.ToString());
        }

        public static Result IDInvalido(long id, string name)
        {
            // The name and ID fill the two placeholders ahead of the resource text, so "Item" and
            // 7 give "Item 7 " followed by it.
            return Error("{0} {1} " + MioResources.nao_existe_, name, id);
        }

        public static Result CheckNull(IDBEntityBase item, string name)
        {
            return Error(MioResources.O_valor_nao_pode_ser_nulo_ + name);
        }

        public static Result NewOk(object dados, string msg)
        {
            Result resp = new Result();
            resp.Ok = true;
            resp.Dados = dados;
            resp.Message = msg;
            return resp;
        }

        public static Result DoUpdate(IDBEntityBase item)
        {
            // Update reports success as a bool rather than an ID.
            if (!item.Update()) return Error(item.ErrorMsg());
            return NewOk();
        }
    }


    public class Result<T>
    {
        T _Value;
        bool _Ok;
        string _Message;

        public T Value { get { return _Value; } set { _Value = value; } }
        public bool Ok { get { return _Ok; } set { _Ok = value; } }
        public bool NotOk { get { return !Ok; } }
        public string Message { get { return _Message; } set { _Message = value; } }

        public static Result<T> Error(string message)
        {
            Result<T> resp = new Result<T>();
            resp.Ok = false;
            resp.Message = message;
            return resp;
        }
        /// <summary>
        /// As in Result, a call with one extra argument of type T binds here rather than to the
        /// format overload.
        /// </summary>
        public static Result<T> Error(string message, T value)
        {
            Result<T> resp = new Result<T>();
            resp.Ok = false;
            resp.Message = message;
            resp.Value = value;
            return resp;
        }
        public static Result<T> Error(string format, params object[] values)
        {
            return Error(string.Format(format, values));
        }

        public static Result<T> NewOk(T value)
        {
            Result<T> resp = new Result<T>();
            resp.Ok = true;
            resp.Message = "";
            resp.Value = value;
            return resp;
        }

        public static Result<T> Error(Exception ex)
        {
            return Error(ex.ToString());
        }
    }

    public class SecurityResult : Result
    {
        public bool IsDisabled { get; set; }
        /// <summary>
        /// Enabled only when Ok and not disabled; ErrorDisable gives a result that is both failed
        /// and disabled, a plain Error one that is failed only.
        /// </summary>
        public bool Enable { get { return Ok && !IsDisabled; } }

        public static SecurityResult ErrorDisable(string p)
        {
            SecurityResult s = Error(p);
            s.IsDisabled = true;
            return s;
        }

        /// <summary>
        /// Declared new so that SecurityResult.Error and NewOk return a SecurityResult; NewOk here
        /// leaves Message null, unlike Result.NewOk.
        /// </summary>
        public static new SecurityResult Error(string p)
        {
            SecurityResult s = new SecurityResult();
            s.Ok = false;
            s.IsDisabled = false;
            s.Message = p;
            return s;
        }

        public static new SecurityResult NewOk()
        {
            SecurityResult s = new SecurityResult();
            s.Ok = true;
            s.IsDisabled = false;
            return s;
        }
    }

    public class SecurityValue
    {
        /// <summary>
        /// Backing field for Value; the constructor overwrites the Custom default.
        /// </summary>
        public Types.Enums.ActionType _Value = Types.Enums.ActionType.Custom;

        public SecurityValue(Int64 actionID, Types.Enums.ActionType value)
        {
            ActionID = actionID;
            Value = value;
        }

        public Int64 ActionID { get; private set; }
        public Types.Enums.ActionType Value { get { return _Value; } private set { _Value = value; } }
    }
}

/*
 * Outcome object holding an Ok flag, a message and an Int64 ID, built through static factories;
 * failed results keep ID 0.
 */
using System;

namespace QuabeLor
{
    public class WebResult
    {
        bool _Ok;
        string _Message;
        Int64 _id;

        public bool Ok { get { return _Ok; } set { _Ok = value; } }
        public bool NotOk { get { return !_Ok; } }
        public string Message { get { return _Message; } set { _Message = value; } }
        public Int64 ID { get { return _id; } set { _id = value; } }

        public static WebResult Error(string message)
        {
            WebResult resp = new WebResult();
            resp.Ok = false;
            resp.Message = message;
            return resp;
        }

        public static WebResult Error(string format, params object[] values)
        {
            // The message comes from string.Format, so the placeholders in format must match the
            // values given.
            return Error(string.Format(format, values));
        }

        public static WebResult NewOk()
        {
            WebResult resp = new WebResult();
            resp.Ok = true;
            resp.Message = "";
            return resp;
        }

        public static WebResult NewOk(long id)
        {
            WebResult resp = new WebResult();
            resp.Ok = true;
            resp.ID = id;
            resp.Message = "";
            return resp;
        }

        public static WebResult Error(Exception ex)
        {
            // The message is the full exception text, stack trace included.
            return Error(ex.ToString());
        }

        public static WebResult IDInvalido(long id, string name)
        {
            // Unlike Result.IDInvalido, the text is fixed here rather than read from resources;
            // name and ID fill the two placeholders.
            return Error("{0} {1}  não existe", name, id);
        }

        /// <summary>
        /// Success carrying both an ID and a message, where the other NewOk forms leave the message
        /// empty.
        /// </summary>
        public static WebResult NewOk(long id, string msg)
        {
            WebResult resp = new WebResult();
            resp.Ok = true;
            resp.ID = id;
            resp.Message = msg;
            return resp;
        }
    }
}

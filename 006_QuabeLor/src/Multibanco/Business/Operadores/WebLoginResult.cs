/*
 * Carries the outcome of a web login. It holds a success flag, user name and session ID, and
 * optionally a display name, user ID, type, email and NIF. Each value is a read-write property.
 */
using QuabeLor.Data;
using QuabeLor.Types;
using QuabeLor.Net;

namespace QuabeLor.MultiBanco.Business.Operadores
{
    public class WebLoginResult : IWebCustomObject
    {
        private bool _IsOk;
        private string _Nome;
        private string _Email;
        private string _NIF;

        private string _USerName;
        private long _USerID;
        private int _Tipo;
        private long _SessionID;

        /// <summary>
        /// The parameterless constructor leaves every field at its default: false, null or 0.
        /// </summary>
        public WebLoginResult() { }
        public WebLoginResult(bool ok, string UserName, long sessionID)
        {
            
            _IsOk = ok;
            _USerName = UserName;
            _SessionID = sessionID;
        }
        public WebLoginResult(bool ok, string UserName, string Nome, long sessionID)
        {
            
            _IsOk = ok;
            _Nome = Nome;
            _USerName = UserName;
            _SessionID = sessionID;
        }

        /// <summary>
        /// Only this constructor fills user ID, type, email and NIF. The shorter constructors leave
        /// them at 0 or null, and the first shorter one leaves Nome null too.
        /// </summary>
        public WebLoginResult(bool ok, string UserName, string Nome, long sessionID, long UserID, int Tipo, string email, string nif)
        {
            _IsOk = ok;
            _Nome = Nome;
            _USerName = UserName;
            _SessionID = sessionID;
            _Tipo = Tipo;
            _USerID = UserID;
            _Email = email;
            _NIF = nif;
        }

        public bool IsOk
        {
            get { return _IsOk; }
            set { _IsOk = value; }
        }
        public string Nome
        {
            get { return _Nome; }
            set { _Nome = value; }
        }

        public string Email { get => _Email; set => _Email = value; }
        public string NIF { get => _NIF; set => _NIF = value; }

        public string UserName
        {
            get { return _USerName; }
            set { _USerName = value; }
        }
        public long USerID
        {
            get { return _USerID; }
            set { _USerID = value; }
        }
        public int Tipo
        {
            get { return _Tipo; }
            set { _Tipo = value; }
        }
        public long SessionID
        {
            get { return _SessionID; }
            set { _SessionID = value; }
        }
        /// <summary>
        /// Always returns null for GetListInstance.
        /// </summary>
        public object GetListInstance()
        {
            return null;
        }
    }
}

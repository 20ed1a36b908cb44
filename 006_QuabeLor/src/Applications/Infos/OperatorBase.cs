namespace QuabeLor.Applications.Infos
{
    public class OperatorBase : IOperatorBase, IParamValue
    {
        private long _ID;

        public long ID
        {
            get
            {
                return _ID;
            }
            set
            {
                _ID = value;
            }
        }

        private string _nome = "";
        public string Nome
        {
            get
            {
                return _nome;
            }
            set
            {
                _nome = value;
            }
        }

        /// <summary>
        /// O nome de entrada do operador (o usern do seu registo), como o login (008 frmLogin, MioApplication.Login) o
        /// põe em sessão; Nome é o nome do seu utilizador, que não o identifica.
        /// </summary>
        public string Login { get; set; }

        public bool IsQuabeLor
        {
            get { return IsLoginQuabeLor(Login); }
        }

        public long refUtilizador { get; set; }

        public bool IsAdmin
        {
            get { return IsLoginAdmin(Login); }
        }

        /// <summary>A entrada de assistência do fornecedor: o login "quabelor" (também Operador.IsQuabeLor).</summary>
        public static bool IsLoginQuabeLor(string login)
        {
            return string.Equals(login, "quabelor", System.StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>A entrada do administrador: o login "admin" (também Operador.IsAdmin).</summary>
        public static bool IsLoginAdmin(string login)
        {
            return string.Equals(login, "admin", System.StringComparison.OrdinalIgnoreCase);
        }
    }
}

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

        public bool IsQuabeLor
        {
            get { return string.Equals(_nome, "quabelor", System.StringComparison.OrdinalIgnoreCase); }
        }

        public long refUtilizador { get; set; }

        public bool IsAdmin
        {
            get { return string.Equals(_nome, "admin", System.StringComparison.OrdinalIgnoreCase); }
        }
    }
}

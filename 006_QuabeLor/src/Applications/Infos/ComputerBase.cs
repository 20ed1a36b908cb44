/*
 * Describes a workstation: its identifier, name, IP or host name, and establishment and warehouse
 * references. Hardware builds a peripheral list from the database on every get and fills it only
 * for a non-zero ID, so an unsaved workstation gets an unfilled list.
 */
namespace QuabeLor.Applications.Infos
{
    public class ComputerBase : IComputerBase, IParamValue
    {
        private long _ID;
        private string _nome;
        private string _IP;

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

        /// <summary>O armazém do posto (0: nenhum).</summary>
        public long refArmazem { get; set; }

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
        /// IP ou nome do computador
        /// </summary>
        public string IP
        {
            get
            {
                return _IP;
            }
            set
            {
                _IP = value;
            }
        }

        public long refEstablecimento { get; set; }

        /// <summary>
        /// Os periféricos do posto com este ID.
        /// </summary>
        public QuabeLor.Business.Config.RedeSIGE.Postos.PostoHardwareList Hardware
        {
            get
            {
                // A new list is built on each access, so changes to one returned list are not seen
                // through the next get.
                var l = new QuabeLor.Business.Config.RedeSIGE.Postos.PostoHardwareList(QuabeLor.Sige3.Business.Sige3AppBase.Database);
                if (ID != 0) l.SelectRowByPosto(ID);
                return l;
            }
        }
    }
}

/*
 * Holds a school's identity and contact details for the application: ID, Nome, Image, Morada,
 * Telefone, Fax, NIF, Email and Web. Every text field starts as an empty string, but the image
 * starts null, so code that reads Image has to handle a missing picture. The properties only read
 * and write their backing fields, with no validation or change notification.
 */
using System.Drawing;

namespace QuabeLor.Applications.Infos
{
    public class EscolaBase : IEscolaBase, IParamValue
    {
        private long _ID;
        /// <summary>
        /// Null until assigned; it is the only member without a non-null starting value.
        /// </summary>
        private Image _Image;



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

        public Image Image
        {
            get
            {
                return _Image;
            }
            set
            {
                _Image = value;
            }
        }

        private string _Morada = "";
        public string Morada
        {
            get
            {
                return _Morada;
            }
            set
            {
                _Morada = value;
            }
        }

        private string _Telefone = "";
        public string Telefone
        {
            get
            {
                return _Telefone;
            }
            set
            {
                _Telefone = value;
            }
        }

        private string _Fax = "";
        public string Fax
        {
            get
            {
                return _Fax;
            }
            set
            {
                _Fax = value;
            }
        }

        private string _NIF = "";
        public string NIF
        {
            get
            {
                return _NIF;
            }
            set
            {
                _NIF = value;
            }
        }

        private string _Email = "";
        public string Email
        {
            get
            {
                return _Email;
            }
            set
            {
                _Email = value;
            }
        }

        private string _Web = "";
        public string Web
        {
            get
            {
                return _Web;
            }
            set
            {
                _Web = value;
            }
        }
    }
}

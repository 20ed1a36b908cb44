using System;
using QuabeLor.Types.Enums2;

namespace QuabeLor.Hardware.CAN.Cards
{
    /// <summary>
    /// Resposta que um sistema gera apos ser processado.
    /// </summary>
    public class ResponseInfo
    {
        private string _cmd;
        private string _data;

        /// <summary>
        /// Used as the out target of the parse in DataAsInt, so it holds the last parsed value.
        /// </summary>
        private int valor;

        private AccessTypes _acess;
        private string _serial;

        /// <summary>
        /// Construtor por defeito
        /// </summary>
        /// <param name="acess">Sentido, com base no que o sistema devolve</param>
        /// <param name="serial">Serial, com base no que o sistema devolve</param>
        public ResponseInfo(AccessTypes acess, string serial)
        {
            _acess = acess;
            _serial = serial;
            // CMD reads _cmd, which is still null at this point, so this constructor leaves the
            // command null.
            _cmd = CMD;
        }

        /// <summary>
        /// Construtor por defeito
        /// </summary>        
        public ResponseInfo(string cmd, string data)
        {
            _data = data;
            _cmd = cmd;
        }

        /// <summary>
        /// Get comando
        /// </summary>        
        public string CMD { get { return _cmd; } }

        /// <summary>
        /// Get data in string format
        /// </summary>        
        public string Data { get { return _data; } }

        /// <summary>
        /// Get dada in int format
        /// </summary>        
        public int DataAsInt
        {
            get
            {
                // Returns -1 when the data is null or not an integer, so -1 cannot be told apart
                // from a real -1.
                if (Int32.TryParse(_data, out valor))
                    return valor;
                return -1;
            }
        }

        /// <summary>
        /// Get the access type information
        /// </summary>
        public AccessTypes AccessTypes { get { return _acess; } }

        /// <summary>
        /// Serial information
        /// </summary>
        public string Serial { get { return _serial; } }
    }
}

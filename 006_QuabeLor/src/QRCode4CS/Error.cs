using System;

namespace QRCode4CS
{
    /// <summary>Erro ao construir um código QR.</summary>
    class Error : Exception
    {
        public Error()
        {
        }

        public Error(string message) : base(message)
        {
        }
    }
}

// Stand-in for the encryption class of the vendor's licence library (namespace QuabeLor.Copyright),
// which no package registry serves. Its cipher is unknown here, so it refuses to encrypt.
using System;

namespace QuabeLor.Copyright
{
    public static class Encryption
    {
        public static string Encrypt(string text, int key)
        {
            throw new NotSupportedException("Licence library not available");
        }
    }
}

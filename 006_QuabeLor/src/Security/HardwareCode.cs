/*
 * Turns an identifier string into an MD5 hex digest, and derives a short code from a digest-like
 * string by taking every fourth character.
 */
using System;
using System.Text;
using System.Security;
using System.Security.Cryptography;

namespace QuabeLor.Security
{
    public class HardwareCode
    {
        public static string GerarMD5(string productIdentifier)
        {
            Encoder enc = Encoding.Unicode.GetEncoder();

            // Each UTF-16 char takes two bytes, so the buffer fits the whole string; the hash
            // comes out as 32 uppercase hex characters.
            byte[] unicodeText = new byte[productIdentifier.Length * 2];
            enc.GetBytes(productIdentifier.ToCharArray(), 0, productIdentifier.Length, unicodeText, 0, true);
            MD5 md5 = new MD5CryptoServiceProvider();
            byte[] result = md5.ComputeHash(unicodeText);
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < result.Length; i++)
            {
                sb.Append(result[i].ToString("X2"));
            }
            return   sb.ToString();
        }

        public static string GerarCodigoAtivacao(string productIdentifier)
        {
            // Input shorter than 32 characters makes Substring throw, while GerarMD5 output always
            // has exactly 32.
            productIdentifier = productIdentifier.Substring(0, 32).ToUpper();

            char[] key = productIdentifier.ToCharArray();

            StringBuilder sb = new StringBuilder();

            int j = 0;
            for (int i = 0; i < 32; i++)
            {
                j = i;
                for (; j < 4 + i; j++)
                {
                    sb.Append(key[j]);
                }
                if (j == 32) break;
                i = j-1; 
                sb.Append("-");
            }

            // The builder holds eight four-character groups joined by dashes, so group k starts at
            // index 5k and these picks are input characters 0, 4, ..., 28; for example,
            // 0123456789ABCDEF0123456789ABCDEF gives 048C048C.
            return sb[0].ToString() + sb[5].ToString()+ sb[10].ToString()+ sb[15].ToString()+ sb[20].ToString()+
            sb[25].ToString()+ sb[30].ToString() + sb[35].ToString();
        }

    }
}

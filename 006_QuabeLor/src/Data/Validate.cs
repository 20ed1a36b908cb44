/*
 * Static checks for entered fields. Most only require a non-null, non-empty string. NIF checks a
 * nine-digit number against a mod-11 check digit. IP and IsMachineIP parse the text as an address.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Net;

namespace QuabeLor.Data
{
    public static class Validate
    {
        public static bool Morada(string morada)
        {
            return !string.IsNullOrEmpty(morada);
        }

        public static bool Telefone(string str)
        {
            return !string.IsNullOrEmpty(str);
        }

        public static bool CodigoPostal(string str)
        {
            return !string.IsNullOrEmpty(str);
        }

        public static bool String(string str)
        {
            return !string.IsNullOrEmpty(str);
        }

        public static bool Telemovel(string str)
        {
            return !string.IsNullOrEmpty(str);
        }

        public static bool NIB(string str)
        {
            return !string.IsNullOrEmpty(str);
        }

        public static bool Localidae(string str)
        {
            return !string.IsNullOrEmpty(str);
        }

        public static bool Email(string str)
        {
            return !string.IsNullOrEmpty(str);
        }

        public static bool Localidade(string str)
        {
            return !string.IsNullOrEmpty(str);
        }

        /// <summary>
        /// Expects a non-null string. For "123456789" the weighted sum is
        /// 1×9+2×8+3×7+4×6+5×5+6×4+7×3+8×2 = 156; 156 % 11 = 2 and 11−2 = 9, which matches the last
        /// digit, so the check passes.
        /// </summary>
        public static bool NIF(string Contribuinte)
        {
            int checkDigit = 0;
            Int64 c = 0;
            // TryParse with NumberStyles.None accepts only digits, with no sign or whitespace.
            if (Contribuinte.Length != 9 || !Int64.TryParse(Contribuinte, NumberStyles.None, CultureInfo.InvariantCulture, out c) )
                return false;

            // The first digit must be one of 1, 2, 5, 6, 8 or 9.
            switch (Contribuinte[0])
            {
                case '1':
                case '2':
                case '5':
                case '6':
                case '8':
                case '9':
                    break;
                default:
                    return false;
            }

            checkDigit = int.Parse(Contribuinte[0].ToString()) * 9;
            for (int i = 1; i <= 7; i++)
            {
                // Digit i gets weight 10−(i+1), so positions 1 to 7 are weighted 8 down to 2 after
                // the first digit's 9.
                checkDigit += int.Parse(Contribuinte[i].ToString()) * (10 - (i + 1));
                Debug.WriteLine(checkDigit.ToString() + " :" + i.ToString() + " - " + Contribuinte[i].ToString());
            }

            checkDigit = 11 - (checkDigit % 11);
            
            // A remainder of 0 or 1 gives 11 or 10, and both map to a check digit of 0.
            if (checkDigit >= 10)
                checkDigit = 0;

            return (checkDigit == int.Parse(Contribuinte[8].ToString()));
        }

        public static bool Pais(string str)
        {
            return !string.IsNullOrEmpty(str);
        }

        public static bool IP(string str)
        {
            if (string.IsNullOrEmpty(str)) return false;
            IPAddress ip;
            // Accepts anything IPAddress.TryParse accepts, IPv4 or IPv6.
            return IPAddress.TryParse(str, out ip);
        }

        public static bool IsMachineIP(string str)
        {
            if (string.IsNullOrEmpty(str)) return false;
            IPAddress ip;
            if (!IPAddress.TryParse(str, out ip)) return false;

            // Rejects loopback addresses and the any, broadcast and none addresses of both
            // families; every other parsable address passes.
            return !(IPAddress.IsLoopback(ip) || ip.Equals(IPAddress.Any) || ip.Equals(IPAddress.Broadcast) || ip.Equals(IPAddress.IPv6Any) || ip.Equals(IPAddress.IPv6None));
        }
    }

}

/*
 * Spells a decimal amount in Portuguese words for euros and cents. Extenso formats the value with
 * two decimals and peels the cents off the right with ExtractLast, then three-digit groups.
 * Extenso3 spells each group: ExtensoCentenas gives the hundreds, and ExtensoDU with
 * ExtensoUnidades gives the tens and units. E joins the pieces, putting " e " only between two
 * non-empty parts. Empty groups spell as empty strings, so they drop out of the joined text, and a
 * value with no non-empty part yields "Zero Euros".
 */
namespace QuabeLor.Business
{
    public static class NumericExtenso
    {
        public static string Extenso(decimal v, string moeda)
        {
            // The "0.00" format leaves two decimals after a separator, so the last three
            // characters are the separator and the cents; for 1234.56 the cents come out as "56"
            // and the groups as "234", "1" and "".
            string value = v.ToString("0.00");
            string i = "";
            string xc = ExtractLast(ref value, 3);
            xc = xc.Substring(1);
            // mr[0] holds the units group, mr[1] the thousands and mr[2] the millions; a group
            // with no digits left comes back empty, and Extenso3 pads it to "000", which spells as
            // "".
            string[] mr = new string[3];
            mr[0] = ExtractLast(ref value, 3);
            mr[1] = ExtractLast(ref value, 3);
            mr[2] = ExtractLast(ref value, 3);
            mr[0] = Extenso3(mr[0]);
            mr[1] = Extenso3(mr[1]);
            mr[2] = Extenso3(mr[2]);

            string _euro = moeda;
            // The currency word is singular only for amounts from 1 up to, but not including, 2,
            // so 1.50 gives "Euro" while 2 or 0.50 give "Euros".
            _euro = (v >= 1 && v < 2) ? " Euro" : " Euros";

            // Millions take the singular "Milhão" only when the group spells exactly "Um", as in
            // 1000000 but not 2000000.
            if (mr[2].Length > 0)
            {
                string _mil = " Milhões";
                if (mr[2] == "Um")
                    _mil = " Milhão";
                i = mr[2] + _mil;
            }
            if (mr[1].Length > 0)
            {
                // A thousands group of exactly one is blanked so that 1000 reads "Mil" rather than
                // "Um Mil".
                if (mr[1] == "Um")
                    mr[1] = "";
                i = E(i, mr[1] + " Mil");
            }
            // The currency word follows the units group when there is one. When units are zero but
            // a higher group exists, as in 2000, it is appended without " e ". With no integer
            // part at all, as in 0.50, no currency word is added and only the cents are spelled.
            if (i.Length > 0 || mr[0].Length > 0)
            {
                if (mr[0].Length > 0)
                    i = E(i, mr[0] + " " + _euro);
                else
                    i += " " + _euro;
            }
            // Cents are joined with " e " after the integer part; 0.50 pads to "050" in Extenso3
            // and spells "Cinquenta Cêntimos".
            if (xc != "00")
            {
                i = E(i, Extenso3(xc) + " Cêntimos");
            }

            // Reached only when every group and the cents are zero.
            if (i == "")
                return "Zero Euros";

            return i;
        }

        /// <summary>
        /// Left-pads to three digits so that short groups like "1" or "56" can be indexed as
        /// hundreds, tens and units.
        /// </summary>
        private static string Extenso3(string s)
        {
            for (; s.Length < 3; s = "0" + s)
            {
            }
            // "100" alone is "Cem"; the other hundreds from 101 to 199 use "Cento", so "120" gives
            // "Cento e Vinte".
            if (s == "100")
                return "Cem";
            string r = E(ExtensoCentenas(s[0]), ExtensoDU(s[1], s[2]));
            return r;
        }

        /// <summary>
        /// Maps a hundreds digit to its word; '0' or any non-digit gives "", which E then skips.
        /// </summary>
        private static string ExtensoCentenas(char p)
        {
            switch (p)
            {
                case ('0'):
                    return "";
                case ('1'):
                    return "Cento";
                case ('2'):
                    return "Duzentos";
                case ('3'):
                    return "Trezentos";
                case ('4'):
                    return "Quatrocentos";
                case ('5'):
                    return "Quinhentos";
                case ('6'):
                    return "Seiscentos";
                case ('7'):
                    return "Setecentos";
                case ('8'):
                    return "Oitocentos";
                case ('9'):
                    return "Novecentos";
            }

            return "";
        }

        /// <summary>
        /// A tens digit of '1' selects the irregular words for ten to nineteen. Tens digits 2 to 9
        /// join the tens word to the unit via E, so "40" gives "Quarenta" and "45" gives "Quarenta
        /// e Cinco".
        /// </summary>
        private static string ExtensoDU(char d, char u)
        {
            switch (d)
            {
                case ('0'):
                    return ExtensoUnidades(u);
                case ('1'):
                    switch (u)
                    {
                        case ('0'):
                            return "Dez";
                        case ('1'):
                            return "Onze";
                        case ('2'):
                            return "Doze";
                        case ('3'):
                            return "Treze";
                        case ('4'):
                            return "Quatorze";
                        case ('5'):
                            return "Quinze";
                        case ('6'):
                            return "Dezasseis";
                        case ('7'):
                            return "Dezassete";
                        case ('8'):
                            return "Dezoito";
                        case ('9'):
                            return "Dezanove";
                        default:
                            return "";
                    }
                case ('2'):
                    return E("Vinte", ExtensoUnidades(u));
                case ('3'):
                    return E("Trinta", ExtensoUnidades(u));
                case ('4'):
                    return E("Quarenta", ExtensoUnidades(u));
                case ('5'):
                    return E("Cinquenta", ExtensoUnidades(u));
                case ('6'):
                    return E("Sessenta", ExtensoUnidades(u));
                case ('7'):
                    return E("Setenta", ExtensoUnidades(u));
                case ('8'):
                    return E("Oitenta", ExtensoUnidades(u));
                case ('9'):
                    return E("Noventa", ExtensoUnidades(u));
            }
            return ExtensoUnidades(u);
        }

        /// <summary>
        /// Joins two parts with " e " only when both are non-empty; otherwise plain concatenation
        /// returns whichever part is non-empty, or "" when both are empty.
        /// </summary>
        private static string E(string p1, string p2)
        {
            if (p1.Length > 0 && p2.Length > 0) return p1 + " e " + p2;
            else return p1 + p2;
        }

        /// <summary>
        /// Maps a tens digit to its word with a trailing space; '0' or any non-digit gives "".
        /// </summary>
        private static string ExtensoDezenas2(char p)
        {
            switch (p)
            {
                case ('0'):
                    return "";
                case ('1'):
                    return "Dez ";
                case ('2'):
                    return "Vinte ";
                case ('3'):
                    return "Trinta ";
                case ('4'):
                    return "Quarenta ";
                case ('5'):
                    return "Cinquenta ";
                case ('6'):
                    return "Sessenta ";
                case ('7'):
                    return "Setenta ";
                case ('8'):
                    return "Oitenta ";
                case ('9'):
                    return "Noventa ";
            }
            return "";
        }

        /// <summary>
        /// Maps a units digit to its word; '0' gives "", so round tens and hundreds carry no unit.
        /// </summary>
        private static string ExtensoUnidades(char p)
        {
            switch (p)
            {
                case ('0'):
                    return "";
                case ('1'):
                    return "Um";
                case ('2'):
                    return "Dois";
                case ('3'):
                    return "Três";
                case ('4'):
                    return "Quatro";
                case ('5'):
                    return "Cinco";
                case ('6'):
                    return "Seis";
                case ('7'):
                    return "Sete";
                case ('8'):
                    return "Oito";
                case ('9'):
                    return "Nove";
            }
            return "";
        }

        /// <summary>
        /// Removes the last len characters from s and returns them. When s is shorter, it returns
        /// all of s and leaves s empty, so repeated calls on an exhausted string return "".
        /// </summary>
        private static string ExtractLast(ref string s, int len)
        {
            string last = "";
            if (s.Length >= len)
            {
                last = s.Substring(s.Length - len, len);
                s = s.Substring(0, s.Length - len);
                return last;
            }
            else
            {
                last = s;
                s = "";
                return last;
            }
        }
    }
}

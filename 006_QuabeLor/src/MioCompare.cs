/*
 * Static comparison helpers for accent-insensitive text, for dates and times of day, for integers,
 * for byte arrays and for digit-only strings. The text path runs through one character map:
 * StrToComp rewrites each string with CharToComp, and String then walks the two rewritten strings
 * side by side. The date and time comparers check fields one by one from largest to smallest and
 * return on the first difference. The methods share no state, so they can be called in any order.
 */
using System;

namespace QuabeLor
{
    /// <summary>
    /// Classe para comparar strings ignorando acentos.
    /// </summary>
    public class MioCompare
    {
        #region public static char CharToComp(char c)

        /// <summary>
        /// Folds one character to its comparison form. Uppercase ASCII moves to lowercase by adding
        /// 32, so 'A' (65) becomes 'a' (97). Other printable ASCII from space to '~' is kept as it
        /// is. The listed accented Latin letters fold to their base lowercase letter. Everything
        /// else, such as tab, newline or 'ß', returns '\0', which callers treat as "skip this
        /// character".
        /// </summary>
        public static char CharToComp( char c )
        {
            if( c >= 'A' && c <= 'Z' ) // UCase
                return (char)( c + 32 );
            else if( c >= ' ' && c <= '~' ) // Otros
                return c;
            else
            {
                switch( c )
                {
                    case 'À':
                    case 'Á':
                    case 'Â':
                    case 'Ã':
                    case 'Ä':
                    case 'à':
                    case 'á':
                    case 'â':
                    case 'ã':
                    case 'ä':
                        return 'a';
                    case 'È':
                    case 'É':
                    case 'Ê':
                    case 'Ë':
                    case 'è':
                    case 'é':
                    case 'ê':
                    case 'ë':
                        return 'e';
                    case 'Ì':
                    case 'Í':
                    case 'Î':
                    case 'Ï':
                    case 'ì':
                    case 'í':
                    case 'î':
                    case 'ï':
                        return 'i';
                    case 'Ò':
                    case 'Ó':
                    case 'Ô':
                    case 'Õ':
                    case 'Ö':
                    case 'ò':
                    case 'ó':
                    case 'ô':
                    case 'õ':
                    case 'ö':
                        return 'o';
                    case 'Ù':
                    case 'Ú':
                    case 'Û':
                    case 'Ü':
                    case 'ù':
                    case 'ú':
                    case 'û':
                    case 'ü':
                        return 'u';
                    case 'Ç':
                    case 'ç':
                        return 'c';
                    case 'Ñ':
                    case 'ñ':
                        return 'n';

                    default:
                        return ( '\0' );
                }
            }
        }

        #endregion CharToComp

        #region public static int Dates(DateTime d1, DateTime d2)

        /// <summary>
        /// Compares only the year, month and day fields, and the order is reversed: it returns 1
        /// when d1 is earlier, -1 when d1 is later and 0 on the same calendar day, whatever the
        /// time of day.
        /// </summary>
        public static int Dates(DateTime d1, DateTime d2)
        {
            if(d1.Year  > d2.Year) return(-1);
            if(d1.Year  < d2.Year) return(1);
            if(d1.Month > d2.Month) return(-1);
            if(d1.Month < d2.Month) return(1);
            if(d1.Day   > d2.Day) return(-1);
            if(d1.Day   < d2.Day) return(1);
            return(0);
        }

        #endregion Dates

        #region public static int String( string a, string b )

        /// <summary>
        /// Returns -1, 0 or 1 after both strings are folded by StrToComp, so "Café" and "cafe"
        /// compare as 0. A string that is a prefix of the other sorts first, so "ab" against "abc"
        /// gives -1.
        /// </summary>
        public static int String( string a, string b )
        {
            // -2 is a sentinel meaning "not decided yet". The loop runs until a branch sets -1, 0
            // or 1, or returns directly.
            int resultado = -2;
            int iIn1 = 0;
            int iIn2 = 0;

            a = StrToComp(a);
            b = StrToComp(b);

            while(resultado == -2)
            {
                if( iIn1 == a.Length )
                {
                    if(iIn2 == b.Length)
                        resultado = 0;
                    else
                        return(-1);
                }
                else if( iIn2 == b.Length )
                    resultado = 1;
                else
                {
                    char c1 = CharToComp( a[iIn1] );
                    if ( c1 == '\0' )
                    {
                        iIn1++;
                        continue;
                    }

                    char c2 = CharToComp( b[iIn2] );
                    if ( c2 == '\0' )
                    {
                        iIn2++;
                        continue;
                    }

                    // Equal folded characters move both positions forward. The first pair that
                    // differs decides the result by the numeric order of the folded chars.
                    if( c1 == c2 )
                    {
                        iIn1 += 1;
                        iIn2 += 1;
                    }
                    else if( c1 < c2 )
                        resultado = -1;
                    else
                        resultado = 1;
                }
            }

            return (resultado);
        }

        #endregion String

        #region public static string StrToComp(string s)

        /// <summary>
        /// Builds the folded string and drops every character that CharToComp maps to '\0'. For
        /// example "Ação\n" becomes "acao". An empty input gives an empty result.
        /// </summary>
        public static string StrToComp( string s )
        {
            string comparationString = string.Empty;
            for (int i = 0; i < s.Length; i++ )
            {
                char c = s[i];
                char cc = CharToComp(c);
                if ( cc != '\0' )
                    comparationString += CharToComp(c).ToString();
            }
            return comparationString;
        }

        #endregion StrToComp

        #region public static int TimeHMS(DateTime t1, DateTime t2)

        /// <summary>
        /// Compares only hour, minute and second, so the date is ignored. It returns 1 when t1 is
        /// earlier in the day, -1 when it is later and 0 when they are equal to the second.
        /// </summary>
        public static int TimeHMS(DateTime t1, DateTime t2)
        {
            if(t1.Hour   < t2.Hour) return( 1);
            if(t1.Hour   > t2.Hour) return(-1);
            if(t1.Minute < t2.Minute) return( 1);
            if(t1.Minute > t2.Minute) return(-1);
            if(t1.Second < t2.Second) return( 1);
            if(t1.Second > t2.Second) return(-1);
            return(0);
        }

        #endregion TimeHMS
        #region TimeIsGratherThan

        
        /// <summary>
        /// Verifica se um DateTime é superior a outro
        /// </summary>
        /// <param name="time">Data para verificar</param>
        /// <param name="referenceTime">data de referencia</param>
        /// <returns>retorna True se for superior, senão retorna false</returns>
        public static bool TimeIsGratherThan(DateTime time, DateTime referenceTime)
        {
            // The date is ignored. When hours, minutes, seconds and milliseconds are all equal,
            // execution falls through to the final line, so an equal time also counts as
            // "greater".
            if (time.Hour > referenceTime.Hour) return true;
            if (time.Hour < referenceTime.Hour) return false;
            if (time.Minute > referenceTime.Minute) return true;
            if (time.Minute < referenceTime.Minute) return false;
            if (time.Second > referenceTime.Second) return true;
            if (time.Second < referenceTime.Second) return false;
            if (time.Millisecond > referenceTime.Millisecond) return true;
            if (time.Millisecond < referenceTime.Millisecond) return false;            
            return true;
        }

        #endregion

        #region public static int DiferencaTimeM(DateTime t1, DateTime t2)

        /// <summary>
        /// Returns t1 minus t2 in minutes since midnight, ignoring seconds and the date. For 10:30
        /// against 09:45 it gives 630 - 585 = 45. The result is negative when t1 is earlier.
        /// </summary>
        public static int DiferencaTimeM(DateTime t1, DateTime t2)
        {
            int aux;
            aux = (t1.Hour * 60) + t1.Minute - ((t2.Hour * 60) + t2.Minute);
            return aux;
        }

        #endregion DiferencaTime

        #region public static int TimeHM(DateTime t1, DateTime t2)

        /// <summary>
        /// Same reversed convention as TimeHMS but to the minute only: 1 when t1 is earlier, -1
        /// when later, 0 when hour and minute match.
        /// </summary>
        public static int TimeHM(DateTime t1, DateTime t2)
        {
            if(t1.Hour   < t2.Hour) return( 1);
            if(t1.Hour   > t2.Hour) return(-1);
            if(t1.Minute < t2.Minute) return( 1);
            if(t1.Minute > t2.Minute) return(-1);
            return(0);
        }

        #endregion TimeHM

        #region public static bool TimeHMIn(DateTime t, DateTime min, DateTime max)

        /// <summary>
        /// TimeHM(min, t) &gt;= 0 means min is not later than t, and TimeHM(max, t) &lt;= 0 means
        /// max is not earlier than t. Both ends are therefore included. With t = 12:00, min = 08:00
        /// and max = 18:00 the calls give 1 and -1, so the result is true. A range where min is
        /// later than max, such as 22:00 to 02:00, yields false for every t.
        /// </summary>
        public static bool TimeHMIn(DateTime t, DateTime min, DateTime max)
        { return(TimeHM(min, t) >= 0 && TimeHM(max, t) <= 0); }

        #endregion TimeHMIn

        #region public static int Int(int i1, int i2)

        /// <summary>
        /// Returns the usual ascending sign: -1, 0 or 1.
        /// </summary>
        public static int Int(int i1, int i2)
        {
            if ( i1 == i2 ) return 0;
            if ( i1 < i2 ) return -1;
            return 1;
        }

        #endregion Int

        #region public static int Long(long i1, long i2)

        public static int Long(long i1, long i2)
        {
            if ( i1 == i2 ) return 0;
            if ( i1 < i2 ) return -1;
            return 1;
        }

        #endregion Long
       
        #region ByteArray

        /// <summary>
        /// Compara dois arrays de bytes
        /// </summary>
        public static bool Arrays(byte[] d1, byte[] d2)
        {
            // A null on either side gives false, even when both are null. Two empty arrays get
            // past these checks and return true.
            if ( (d1 == null) || (d2 == null) ) return(false);
            if ( d1.Rank != d2.Rank ) return(false);
            if ( d1.Rank < 1 ) return(false);

            for (int r = 0; r < d1.Rank; r++)
            {
                // The lengths must match exactly before any byte is compared.
                if ( d1.GetLength(r) != d2.GetLength(r) ) return(false);
                for(int i = 0; i < d1.GetLength(r); i++)
                {
                    if ( d1[i] != d2[i] ) return(false);
                }            
            }

            return(true);
        }
        /// <summary>
        /// Compara dois arrays de bytes aceitando que os arrays tenham tamanhos diferentes
        /// </summary>
        public static bool Arrays(byte[] d1, byte[] d2, int tamanho)
        {
            // Compares only the first min(tamanho, d1.Length, d2.Length) bytes. For [1,2,3]
            // against [1,2] with tamanho 5 only two bytes are checked, so the result is true. A
            // tamanho of zero or less compares nothing and returns true.
            int iTam = tamanho;

            if ( d1.Rank != d2.Rank ) return(false);
            if ( d1.Rank < 1 ) return(false);

            for (int r = 0; r < d1.Rank; r++)
            {
                if ( d2.GetLength(r) < iTam ) iTam = d2.GetLength(r);

                if ( d1.GetLength(r) < iTam ) iTam = d1.GetLength(r);
                
                for(int i = 0; i < iTam; i++)
                {
                    if ( d1[i] != d2[i] ) return(false);
                }            
            }

            return(true);
        }
        #endregion

        #region IsOnlyDigists

        
        /// <summary>
        /// Verifica se o valor informado contem apenas numeros
        /// </summary>
        /// <param name="s">String</param>
        /// <returns>Retorna True se a string informada for inteiramente composta por números. Ex.: "1234567890"</returns>
        public static bool IsOnlyDigists(string s)
        {
            // An empty string has no characters to reject, so it returns true. char.IsDigit also
            // accepts Unicode decimal digits outside '0' to '9'.
            foreach (char C in s)
            {
                if (!char.IsDigit(C))
                    return false;
            }
            return true;
        }
        #endregion
    }
}

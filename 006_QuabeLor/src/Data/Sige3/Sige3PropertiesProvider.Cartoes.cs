using System;

namespace QuabeLor.Data.Sige3
{
    public partial class Sige3PropertiesProvider
    {
        /// <summary>
        /// Quantos utilizadores têm um número de processo com mais algarismos que maxDigitos (um int; null se o
        /// procedimento não devolver nada).
        /// </summary>
        public object CheckTamanhoProcesso(int maxDigitos)
        {
            object r = GetFromSP("CheckTamanhoProcesso", maxDigitos);
            if (r == null || r is DBNull) return null;
            return Convert.ToInt32(r);
        }
    }
}

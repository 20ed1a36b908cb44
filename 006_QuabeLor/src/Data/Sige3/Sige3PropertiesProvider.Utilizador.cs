using System;

namespace QuabeLor.Data.Sige3
{
    public partial class Sige3PropertiesProvider
    {
        /// <summary>
        /// O maior número de processo dos utilizadores (0 sem utilizadores); o próximo é este mais um.
        /// </summary>
        public object UtilizadorMaxProcesso()
        {
            return GetFromSP("UtilizadorMaxProcesso");
        }
    }
}

namespace QuabeLor.Utils
{
    /// <summary>
    /// Validações dos campos da ficha do utilizador.
    /// </summary>
    public static partial class Validacao
    {
        /// <summary>
        /// Vazio: null, "" ou só espaços.
        /// </summary>
        public static bool EVazio(string texto)
        {
            return string.IsNullOrWhiteSpace(texto);
        }

        /// <summary>
        /// NIF português: nove algarismos, o primeiro 1, 2, 3, 5, 6, 8 ou 9, e o último o dígito de controlo
        /// (módulo 11 dos oito primeiros pesados de 9 a 2; resto 0 ou 1 dá 0).
        /// </summary>
        public static bool IsValidNIF(string nif)
        {
            if (nif == null)
                return false;
            nif = nif.Trim();
            if (nif.Length != 9 || "1235689".IndexOf(nif[0]) < 0)
                return false;
            int soma = 0;
            for (int i = 0; i < 9; i++)
            {
                if (nif[i] < '0' || nif[i] > '9')
                    return false;
                if (i < 8)
                    soma += (nif[i] - '0') * (9 - i);
            }
            int resto = soma % 11;
            int controlo = resto < 2 ? 0 : 11 - resto;
            return nif[8] - '0' == controlo;
        }
    }
}

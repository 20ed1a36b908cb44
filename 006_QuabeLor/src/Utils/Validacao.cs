using System;
using System.Security.Cryptography;
using System.Text;

namespace QuabeLor.Utils
{
    /// <summary>
    /// Validações e resumos das palavras-passe, PINs e códigos de acesso web dos utilizadores.
    /// </summary>
    public static partial class Validacao
    {
        /// <summary>
        /// Resumo SHA-256 (hexadecimal, minúsculas) do texto seguido do sal, em UTF-8. É a forma em que Password,
        /// Pin e AcesoWeb ficam guardados.
        /// </summary>
        public static string CalculateSha256(string texto, string salt)
        {
            using (SHA256 sha = SHA256.Create())
            {
                byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes((texto ?? "") + (salt ?? "")));
                StringBuilder sb = new StringBuilder(hash.Length * 2);
                foreach (byte b in hash)
                    sb.Append(b.ToString("x2"));
                return sb.ToString();
            }
        }

        /// <summary>
        /// Um sal novo: 16 bytes aleatórios em Base64.
        /// </summary>
        public static string GenerateSalt()
        {
            byte[] salt = new byte[16];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
                rng.GetBytes(salt);
            return Convert.ToBase64String(salt);
        }
    }
}

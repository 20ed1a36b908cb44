using System.Linq;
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

        /// <summary>
        /// Password de um utilizador: pelo menos 9 caracteres (os que frmPasswordSet lhe pede), com letras e algarismos.
        /// </summary>
        public static bool CheckPassComplexityNormalUser(string pass)
        {
            return pass != null && pass.Length >= 9 && pass.Any(char.IsLetter) && pass.Any(char.IsDigit);
        }

        /// <summary>
        /// Password de um operador: pelo menos 13 caracteres (os que frmPasswordSet pede ao administrador), com maiúsculas, minúsculas, algarismos e um sinal.
        /// </summary>
        public static bool CheckPassComplexityAdmin(string pass)
        {
            return pass != null && pass.Length >= 13 && pass.Any(char.IsUpper) && pass.Any(char.IsLower)
                && pass.Any(char.IsDigit) && pass.Any(c => !char.IsLetterOrDigit(c));
        }

        /// <summary>
        /// O NIF como se imprime: sem NIF, o do consumidor final (999999990).
        /// </summary>
        public static string GetNIF(string nif)
        {
            return string.IsNullOrWhiteSpace(nif) ? "999999990" : nif.Trim();
        }
    }
}

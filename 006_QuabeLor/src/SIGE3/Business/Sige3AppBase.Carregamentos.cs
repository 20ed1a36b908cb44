using System;
using System.IO;

namespace QuabeLor.Sige3.Business
{
    public abstract partial class Sige3AppBase
    {
        /// <summary>
        /// O ficheiro onde o posto guarda os carregamentos feitos sem rede, um registo por linha (na pasta da aplicação).
        /// </summary>
        public const string FicheiroCarregamentosOffline = "CarregamentosOffline.txt";

        /// <summary>
        /// Os registos dos carregamentos feitos sem rede (cabeçalho: 5 campos separados por '|'; carregamento:
        /// tipo|serie|num|carga|saldo|valor), pela ordem em que foram gravados; null quando não há ficheiro.
        /// </summary>
        public static string[] LerCarregamento()
        {
            string ficheiro = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, FicheiroCarregamentosOffline);
            if (!File.Exists(ficheiro))
                return null;
            return File.ReadAllLines(ficheiro);
        }
    }
}

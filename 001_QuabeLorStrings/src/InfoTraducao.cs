/*
 * Holds two settable string properties, Chave and Valor, with no validation.
 */
namespace QuabeLor.Strings {
    public class InfoTraducao {
        public string Chave { get; set; }
        public string Valor { get; set; }
    }
}

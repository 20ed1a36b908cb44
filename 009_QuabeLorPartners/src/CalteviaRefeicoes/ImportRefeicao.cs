/*
 * Holds one imported meal row as plain text fields; nothing here parses or checks them.
 */
namespace QuabeLor.Partners.CalteviaRefeicoes {
    public class ImportRefeicao {
        public string UtilizadorProcesso { get; set; }
        public string RefeicaoDataRefeicao { get; set; }
        public string RefeicaoRefeitorio { get; set; }
        public string RefeicaoPeriodo { get; set; }
        public string RefeicaoIsMulta { get; set; }
        public string ProdutoCodigo { get; set; }

        /// <summary>
        /// The empty constructor leaves every property null until a caller sets it.
        /// </summary>
        public ImportRefeicao() {

        }
    }
}

/*
 * Stores one ItblRefeicaoMarcacao row, given at construction, in a private field, and has no other
 * members.
 */
using QuabeLor.Business.Refeicoes;
using QuabeLor.Business.Produtos.Refeicoes;

namespace QuabeLor.Business.Refeicoes
{
    public class RefeicaoBusiness
    {
        ItblRefeicaoMarcacao row;

        public RefeicaoBusiness(ItblRefeicaoMarcacao row)
        {
            this.row = row;
        }
    }
}

/*
 * A user that hands out its provisional meal booking object.
 */
namespace QuabeLor.Business.Utilizadores.Refeicoes
{
    public interface IUtlizador_WithRefeicaoMarcacaoProvisoria
    {

        UtlizadorRefeicaoMarcacaoProvisoriaBase GetMarcacaoProvisoria();
    }
}

/*
 * Fixed values 0 to 3, so Marcacao is 0 and also the default.
 */
namespace QuabeLor.Business.Refeicoes
{
    public enum RefeicaoMarcacaoTipos
    {
        Marcacao = 0,
        Consumo = 1,
        Anulacao = 2,
        AnulacaoConsumo = 3
    }
}

/*
 * Explicit values 0 to 4 give Marcacao and Desmarcacao both a NaoProcessada and a Processada
 * state. AnulacaoConsumo has only NaoProcessada.
 */
namespace QuabeLor.Business.Refeicoes
{
    public enum RefeicaoMarcacaoProvisoriaTipos
    {
        MarcacaoNaoProcessada = 0,
        MarcacaoProcessada = 1,
        DesmarcacaoNaoProcessada = 2,
        DesmarcacaoProcessada = 3,
        AnulacaoConsumoNaoProcessada = 4
    }
}

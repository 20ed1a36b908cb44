/*
 * Values start at 1, so a default RefeicaoEstados, which is 0, matches no member.
 */
namespace QuabeLor.Business.Refeicoes
{
    public enum RefeicaoEstados
    {
        Disponivel = 1,
        Marcada = 2,
        Consumida = 3,
        NaoMarcado = 4,
        NaoConsumida = 5,
        Indisponivel = 6,
        Feriado = 7
    }
}

/*
 * Numbered explicitly 1 to 7; zero names no member, so an unset value matches none of them.
 */
namespace QuabeLor.Types.Enums
{
    public enum SaidaAcompanhadaTipos
    {
        PontoAcacesso = 1,
        ChamadaAcompanahda = 2,
        ChamadaAcompanahda_TimeOut = 3,
        ChamadaAcompanhada_Duplicado = 4,
        ChamadaAcompanhada_Todos = 5,
        Porteiro_Saida =6,
        Porteiro_AcessoAcompanhado =7


        
    }
}

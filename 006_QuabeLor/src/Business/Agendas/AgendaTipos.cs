/*
 * Agenda kinds as int values 0 to 6, Multibanco through LumpsumConcentradora. MB and
 * ProcessamentoMB are aliases that equal Multibanco, so all three are 0.
 */
namespace QuabeLor.Business.Agenda
{
    public enum AgendaTipos : int
    {
        Multibanco,
        Tordelio,
        TR2000,
        RENTAREL,
        Pontos,
        QuiosqueVD,
        LumpsumConcentradora,
        MB = Multibanco, ProcessamentoMB = Multibanco
    }
}

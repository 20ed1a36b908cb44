/*
 * Pre-enrolment states, stored as these int values; PIUtilizador.Format shows each name with
 * underscores as spaces.
 */
namespace QuabeLor.Business.PreInscricoes
{
    /// <summary>
    /// Estado de uma pré-inscrição.
    /// </summary>
    public enum PIEstados
    {
        Preenchimento = 0,
        Pendente = 1,
        Provisoria = 2,
        Aceite = 3,
        Nao_Aceite = 4,
        Inscrito = 5,
        Desistiu = 6,
        Renovado = 7,
    }
}

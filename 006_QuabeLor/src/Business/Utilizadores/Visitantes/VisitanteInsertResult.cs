namespace QuabeLor.Business.Utilizadores.Visitantes
{
    /// <summary>
    /// Resultado de Utilizador.InsertVisitante: Ok quando o visitante ficou gravado.
    /// </summary>
    public class VisitanteInsertResult : Result
    {
    }
}

namespace QuabeLor.Business.Config.Aplicacoes.Operadores
{
    /// <summary>
    /// O que dispara um alerta do operador.
    /// </summary>
    public enum OperadorAlertaTipos
    {
        EscalaoAbertura = 0,
    }
}

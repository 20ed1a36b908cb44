namespace QuabeLor.Applications.Configs.StandartSecurityClass
{
    /// <summary>
    /// Permissões de Integrações.
    /// </summary>
    public class MioIntegracoesSecurityClass : ListSecurity
    {
    }
}

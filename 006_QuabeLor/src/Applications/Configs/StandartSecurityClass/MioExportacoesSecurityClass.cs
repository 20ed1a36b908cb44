namespace QuabeLor.Applications.Configs.StandartSecurityClass
{
    /// <summary>
    /// Permissões de Exportações.
    /// </summary>
    public class MioExportacoesSecurityClass : ListSecurity
    {
    }
}

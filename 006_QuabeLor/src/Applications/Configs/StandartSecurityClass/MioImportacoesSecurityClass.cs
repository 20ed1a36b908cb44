namespace QuabeLor.Applications.Configs.StandartSecurityClass
{
    /// <summary>
    /// Permissões de Importações.
    /// </summary>
    public class MioImportacoesSecurityClass : ListSecurity
    {
    }
}

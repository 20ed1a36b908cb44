namespace QuabeLor.Applications.Configs.StandartSecurityClass
{
    /// <summary>
    /// Permissões de Cartões.
    /// </summary>
    public class MioCartaoSecurityClass : ListSecurity
    {
    }
}

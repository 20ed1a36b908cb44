namespace QuabeLor.Applications.Configs
{
    /// <summary>
    /// Uma ligação: nome, texto de ligação e fornecedor.
    /// </summary>
    public class ConnectionStringSetting
    {
        public string Name { get; set; }
        public string ConnectionString { get; set; }
        public string ProviderName { get; set; }
    }
}

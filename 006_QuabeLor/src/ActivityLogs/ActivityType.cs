namespace QuabeLor.ActivityLogs
{
    /// <summary>
    /// Tipo de acesso à informação pessoal registado (RegistoAcessoInformacaoHelper); o número é o guardado.
    /// </summary>
    public enum ActivityType
    {
        Read = 0,
        Leitura = 1,
        Data = 2,
        Home = 3,
        Access = 4,
        Utilizador = 5,
        Exportado = 6,
        Preencher_formulario = 7,
        SYS_OUTRO = 8,
        Create = 9,
        Update = 10,
        Delete = 11,
        Report = 12,
    }
}

namespace QuabeLor.Business.Config.Params
{
    /// <summary>
    /// Os grupos em que o catálogo de parâmetros é mostrado (o valor é a posição do grupo na árvore da configuração).
    /// </summary>
    public enum ParamGroups
    {
        Aplicacoes = 0,
        ContaCorrente = 1,
        GestorDeEstabelecimentos = 2,
        PesquisaDependentes = 3,
        Porteiros = 4,
        Parceiros = 5,
        POS = 6,
        Refeitorios = 7,
        SIGE3_AD = 8,
        SIGE3_AE = 9,
        ApiCartoesMB = 10,
        JobMonitor = 11,
        UsuariosWeb = 12,
        BUS = 13,
        Config = 14,
        GestaoEspacos = 15,
        Atendimento = 16,
        ChamadaAcompanhantes = 17
    }
}

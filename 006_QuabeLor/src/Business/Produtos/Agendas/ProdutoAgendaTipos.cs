namespace QuabeLor.Business.Produtos.Agendas
{
    /// <summary>
    /// Tipo de agenda de um produto: um dia, horas em dias da semana, um período ou dias da semana.
    /// </summary>
    public enum ProdutoAgendaTipos
    {
        Data = 0,
        HoraEspecifica = 1,
        Periodo = 2,
        Diaria = 3
    }
}

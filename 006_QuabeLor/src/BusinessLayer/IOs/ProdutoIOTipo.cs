namespace QuabeLor.BusinessLayer.IOs
{
    /// <summary>
    /// Tipo de um movimento de stock (valor guardado em tblProdutoIO.Tipo).
    /// </summary>
    public enum ProdutoIOTipo : int
    {
        Error = -1,
        Nenhum = 0,
        Entrada = 1,
        Saida = 2,
        Transferencia = 3,
        Quebra = 4,
        Devolução = 5,
        Reserva = 6,
        OperacoesDiversasEntrada = 7,
        OperacoesDiversasSaida = 8,
        SetStock = 9
    }
}

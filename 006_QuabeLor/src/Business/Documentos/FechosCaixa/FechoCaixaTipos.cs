namespace QuabeLor.Business.Documentos.FechosCaixa
{
    /// <summary>
    /// Tipo de um registo de tblFechoCaixa (valor guardado).
    /// </summary>
    public enum FechoCaixaTipos : int
    {
        FechoCaixa = 0,
        Abertura = 1,
        Saida = 2,
        CarregamentosSociais = 3
    }
}

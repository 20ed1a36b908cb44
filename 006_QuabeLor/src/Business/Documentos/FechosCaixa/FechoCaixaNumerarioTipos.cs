namespace QuabeLor.Business.Documentos.FechosCaixa
{
    /// <summary>
    /// O que uma linha de contagem conta: dinheiro (notas e moedas) ou um valor total de cheques, MB ou senhas.
    /// </summary>
    public enum FechoCaixaNumerarioTipos : int
    {
        Numerario = 0,
        Cheques = 1,
        MB = 2,
        Senhas = 3
    }
}

namespace QuabeLor.Types.Enums
{
    public enum EstornoDocumentoTipo
    {
        Todos,
        Carregamentos,
        Vendas
    }
}

namespace QuabeLor.Types.Enums2
{
    /// <summary>
    /// Tipo de contrato de um terceiro cliente (Terceiro.ContratoTipo).
    /// </summary>
    public enum TerceiroContratoTipos
    {
        Nenhum = 0,
        Mensal = 1,
        Anual = 2
    }
}

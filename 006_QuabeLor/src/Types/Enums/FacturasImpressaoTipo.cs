namespace QuabeLor.Types.Enums
{
    /// <summary>
    /// Values are implicit from 0 to 4. Inserting a member shifts the ones after it.
    /// </summary>
    public enum FacturasImpressaoTipo
    {
        Normal,
        DriverZebra,
        CodigoZebra,
        TodosDriverZebra,
        TodosCodigoZebra
    }
}

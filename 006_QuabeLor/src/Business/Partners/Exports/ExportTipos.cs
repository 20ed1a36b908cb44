namespace QuabeLor.Business.Partners.Exports
{
    /// <summary>
    /// The kinds of export run (SigeExport.Tipo).
    /// </summary>
    public enum ExportTipos : int
    {
        PrimaveraPFPQLT = 1,
    }
}

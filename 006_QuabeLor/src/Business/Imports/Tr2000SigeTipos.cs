namespace QuabeLor.Business.Imports
{
    /// <summary>
    /// O tipo SIGE com que os registos do TR2000 são importados (parâmetro TR2000_TipoSige3).
    /// </summary>
    public enum Tr2000SigeTipos
    {

    }
}

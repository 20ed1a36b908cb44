namespace QuabeLor.BusinessLayer
{
    /// <summary>
    /// O modo de funcionamento do refeitório.
    /// </summary>
    public enum RefeitorioModos
    {
        Normal
    }
}

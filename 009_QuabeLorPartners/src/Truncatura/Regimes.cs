namespace QuabeLor.Partners.Truncatura
{
    /// <summary>
    /// Teaching regime of a Winga class: "R" Regular, "N" Nocturno, "P" Profissional.
    /// </summary>
    public enum Regimes
    {
        Regular,
        Nocturno,
        Profissional
    }
}

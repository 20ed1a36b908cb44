namespace QuabeLor.Partners.TORSARIO.SELVIRIAAccounts
{
    /// <summary>
    /// Account branch asked of the SELVIRIA accounts API; the member name is sent as the "branch"
    /// parameter (undefined: every branch).
    /// </summary>
    public enum Branches
    {
        undefined,
        rh,
        dep,
        student
    }
}

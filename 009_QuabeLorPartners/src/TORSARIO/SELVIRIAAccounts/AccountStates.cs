namespace QuabeLor.Partners.TORSARIO.SELVIRIAAccounts
{
    /// <summary>
    /// State of an account in the SELVIRIA accounts API; the member name is sent and read as the "state" value.
    /// </summary>
    public enum AccountStates
    {
        active,
        inactive
    }
}

namespace QuabeLor.Business.REAP.Enums
{
    /// <summary>
    /// Estado de uma transação de uma máquina de recolha (RVM).
    /// </summary>
    public enum REAPTransactionStatus
    {
        NOT_SET = 0,
        UNKNOWN_STATUS = 1,
        PENDING = 2,
        TransactionOK = 3,
        Error = 4,
        UserInvalid = 5,
        CardInvalid = 6,
        UserInativo = 7,
        ClasseInvalida = 8
    }
}

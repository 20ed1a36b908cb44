namespace QuabeLor.Business.Biometria
{
    /// <summary>
    /// Estado de uma transferência para um terminal biométrico (BTerminalTransfer.Transferido): por transferir (0),
    /// transferida, ignorada, em falta, ou não feita por o pedido estar repetido.
    /// </summary>
    public enum BioTransferStatus
    {
        NaoTransferido = 0,
        Ok = 1,
        Ignore = 2,
        Falta = 3,
        Duplicado = 4
    }
}

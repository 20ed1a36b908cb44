/*
 * Names answer kinds numbered 0 to 24 with no gaps and no aliases. Unknown is 0, so
 * default(CanAnswerTypes), or a zero cast from a number, maps to Unknown.
 */
namespace QuabeLor.Hardware.CAN.Networks
{
    public enum CanAnswerTypes
    {
        Unknown = 0,
        Reset = 1,
        Version = 2,
        Status = 3,
        DebugMode = 4,
        EepromWrite = 5,
        EepromRead = 6,
        EepromDefault = 7,
        InitRFIDReader = 8,
        ExternalLight = 9,
        InternalLignt = 10,
        DoorSet = 11,
        Door = 12,
        EmergencySet = 13,
        DisplayMsgSet = 14,
        Access = 15,
        ResetRFID = 16,
        SetDateTime = 17,
        InitVariaveis = 18,
        ModoFuncionamento = 19,
        CanStatus = 20,
        BloqueioPortas = 21,
        Rex = 22,
        Master = 23,
        RelogioPonto = 24
    }
}

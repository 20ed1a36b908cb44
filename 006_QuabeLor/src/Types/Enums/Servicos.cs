/*
 * Service kinds run implicitly from 0 (SIGESerever) to 15 (ServerSigeBus). The last line adds
 * alternative names that alias those values, so Enum.Parse accepts either spelling and returns the
 * same value, while ToString on an aliased value may return either name.
 */
namespace QuabeLor.Types.Enums
{
    public enum Servicos
    {
        [FriendlyName("Servidor SIGE")]
        SIGESerever,
        [FriendlyName("Servidor Biometria")]
        Biometria,
        [FriendlyName("Controlo Temporizado")]
        ControloTemporizado,
        MXReader,
        MXReaderServer,
        PaperCut,
        Schedule,
        Aplicacao,
        Access,
        Can,
        Canteen,
        HardwareServer,
        Copiers,
        APICarregamento,
        Caixa,
        ServerSigeBus,
        SigeServer = SIGESerever, BiometriaServer = Biometria, Controltempo = ControloTemporizado, MXServer = MXReader, MxReaderServer = MXReaderServer, MXREADERSERVER = MXReaderServer, PaperCutServer = PaperCut, ScheduleServer = Schedule, SigeAccessServer = Access, CANServer = Can, CanteenServer = Canteen
    }
}

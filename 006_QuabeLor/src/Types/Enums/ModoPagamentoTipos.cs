/*
 * The first sixteen members run implicitly from 0 (Numerario) to 15 (Mapp). Three later names
 * alias earlier values. Explicit numbering resumes at 16, so no new member collides with the
 * implicit ones.
 */
namespace QuabeLor.Types.Enums
{
    public enum ModoPagamentoTipos
    {
        Numerario,
        Cheque,
        MB,
        Outro,
        TPA,
        DebitoDirectoMensal,
        DebitoDirectoTrimestral,
        TransferenciaBancaria,
        Voucher,
        Ticket,
        Senha,
        MBWay,
        Cashlogy,
        Multibanco,
        Paypal,
        Mapp,
        Dinheiro = Numerario,
        Transferencia = TransferenciaBancaria,
        CartaoDebitoCreditoMultibanco = Multibanco,
        NaoDefinido = 16,
        Uniforme = 17,
        FundoDeManeio = 18,
        Acerto = 19,
        Visa = 20,
        BancoBCP = 21,
        BancoBPI = 22,
        BancoStandardBank = 23,
        Credito = 24
    }
}

/*
 * Declares a payment-terminal contract with Open and Close, Venda taking a decimal amount, period
 * and printer settings, and string events for errors, debug text and printing. The sale outcome
 * comes back through the FimVenda callback.
 */
namespace QuabeLor.Hardware
{
    /// <summary>
    /// Terminal de pagamento automático.
    /// </summary>
    public interface ITPA
    {
        string ComPort { get; set; }

        HardwareTipos Tipo { get; }

        Result Open();

        void Close();

        void Venda(decimal valor);

        FimVendaDlg FimVenda { get; set; }

        void ExecuteOpenClose();

        bool PeriodIsOpen { get; }

        string PrinterName { get; set; }

        event Sub<string> Error;

        event Sub<string> Debug;

        event Sub<string> EndPrint;

        event Sub<string> SaveMerchantRecip;
    }
}

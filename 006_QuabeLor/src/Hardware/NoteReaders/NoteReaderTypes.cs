/*
 * Declares a serial-hardware contract with Open, Close and an open-error callback, plus
 * note-reader status values. Its delegate and internal state enum repeat those in
 * QuabeLor.Hardware.Moedeiros.
 */
namespace QuabeLor.Hardware.NoteReaders
{
    public delegate void EventMoedeiro();

    /// <summary>
    /// Hardware ligado por porta série.
    /// </summary>
    public interface ISerialHardware
    {
        void Close();

        SerialPortOpenError OnOpenCommError { get; }

        void Open();
    }

    internal enum MoedeiroState
    {
        AcceptStarting = 0,
        Accept = 1,
        Reject = 2,
        RejectStarting = 3
    }

    public enum NoteirosStatus
    {
        OK = 0,
        Em_Espera = 1,
        Em_Utilizacao = 2,
        Erro = 3
    }
}

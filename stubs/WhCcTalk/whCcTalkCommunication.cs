// Stand-in for the ccTalk coin-selector SDK (namespace whCcTalkCommunication: whSelectorComm and its
// types) used by 006 Hardware/Moedeiros/EMP800.cs. No selector is attached here: opening the port
// fails with PortNotOpen, so the selector never reports open and yields no serial number.
namespace whCcTalkCommunication
{
    public enum whCcTalkErrors { NoError, PortNotOpen }

    public enum CoinEvent { CE_NoEvent, CE_StatusValid }

    public struct whCoinValue
    {
        public int IntValue;
        public double Value;
    }

    public struct whSelPollResponse
    {
        public CoinEvent Status;
        public int CoinIndex;
    }

    public class whSelectorComm
    {
        public int Port { get; set; }
        public whCcTalkErrors LastError { get; private set; }
        public bool IsOpen { get { return false; } }
        public bool MasterInhibit { get; set; }
        public int SerialNumber { get { return 0; } }
        public string SoftwareRevision { get { return ""; } }

        public void OpenComm() { LastError = whCcTalkErrors.PortNotOpen; }
        public void CloseComm() { }
        public void ResetDevice(int timeout) { LastError = whCcTalkErrors.PortNotOpen; }
        public void GetCoinValues(ref whCoinValue[] values) { LastError = whCcTalkErrors.PortNotOpen; }
        public void SetCoinInhibit(bool inhibit) { LastError = whCcTalkErrors.PortNotOpen; }

        public void PollSelector(ref whSelPollResponse[] responses, ref int events)
        {
            events = 0;
            LastError = whCcTalkErrors.PortNotOpen;
        }
    }
}

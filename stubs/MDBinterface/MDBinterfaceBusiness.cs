// Stand-in for the MDB interface board SDK (namespace MDBinterfaceBusiness: rs232listener,
// MDBinterfaceMessageSender, CoinAcceptorInit, the coin-acceptor frames and MDBinterfaceTools) used
// by 006 Hardware/MDBGenerico/MoneyMDB.cs. No MDB board is attached here: opening the port fails
// and every request answers "not connected".
using System;

namespace MDBinterfaceBusiness
{
    public delegate void CoinAcceptorPollReceived(Frame_CoinAcceptor_Poll frame);

    public class BoolResult
    {
        public bool Ok { get; set; }
        public string Message { get; set; }
        public object Data { get; set; }

        public static BoolResult NotConnected()
        {
            return new BoolResult { Ok = false, Message = "MDB interface not connected" };
        }
    }

    public class rs232listener
    {
        public event CoinAcceptorPollReceived Frame_CoinAcceptorPoll_Received;

        public bool COMisOpen()
        {
            return false;
        }

        public BoolResult openCOM(string port, int baud)
        {
            return BoolResult.NotConnected();
        }

        public void closeCOM()
        {
        }
    }

    public class MDBinterfaceMessageSender
    {
        public MDBinterfaceMessageSender(rs232listener listener)
        {
        }

        public BoolResult Request_MI_Ping() { return BoolResult.NotConnected(); }
        public BoolResult Request_CA_TubeStatus() { return BoolResult.NotConnected(); }
        public BoolResult Request_CA_DispenseValue(int value) { return BoolResult.NotConnected(); }
        public BoolResult Enable_CA_CoinAcceptance() { return BoolResult.NotConnected(); }
        public BoolResult Disable_CA_CoinAcceptance() { return BoolResult.NotConnected(); }
    }

    public class CoinAcceptorInit
    {
        public CoinAcceptorInit(MDBinterfaceMessageSender sender)
        {
        }

        public BoolResult InitShort() { return BoolResult.NotConnected(); }
    }

    public class Frame_CoinAcceptor_Setup
    {
        public int[] coinTypeCredit = new int[16];
        public bool[] coinTypeRouting = new bool[16];
        public int decimalPlaces;
        public int coinScale = 1;
    }

    public class Frame_CoinAcceptor_TubeStatus
    {
        public int[] coinQtd = new int[16];
    }

    public class Frame_CoinAcceptor_PayoutStat
    {
        public int[] coinQtd = new int[16];
    }

    public class Frame_CoinAcceptor_Poll
    {
        public int poolType;
        public int coinRoute;
        public int statusType;
        public int coinType;
        public byte coinSN;
    }

    public static class MDBinterfaceTools
    {
        /// <summary>Credit units times the scale, with the decimal places: (value * scale) / 10^places.</summary>
        public static decimal ConvertToMoney(int value, int decimalPlaces, int coinScale)
        {
            decimal d = (decimal)value * coinScale;
            for (int i = 0; i < decimalPlaces; i++) d /= 10;
            return d;
        }
    }
}

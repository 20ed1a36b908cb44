/*
 * CAN network variant addressed by an IP address and port. Both are stored at construction, while
 * the network id and parent list go to the CanNet base.
 */
using System;

using System.Net.Sockets;

namespace QuabeLor.Hardware.CAN.Networks
{
    public class CanNetEthernet : CanNet
    {
        private string _ip;
        private int _port;

        /// <summary>
        /// Host and port are only stored here; nothing is connected at construction.
        /// </summary>
        public CanNetEthernet(CanNets list, int id, string ip, int port) : base(list, id) 
        {
            _ip = ip;
            _port = port;
        }
        internal override void Open()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        internal override void Close()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        internal override void SendFrame(CanFrame frame)
        {
            throw new Exception("The method or operation is not implemented.");
        }
    }
}

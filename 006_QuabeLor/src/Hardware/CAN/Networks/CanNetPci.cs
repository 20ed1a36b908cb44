/*
 * CAN network variant with no transport settings of its own; only the parent list and network id
 * are given, and both go to the CanNet base.
 */
using System;

namespace QuabeLor.Hardware.CAN.Networks
{
    public class CanNetPci : CanNet
    {
        public CanNetPci(CanNets list, int id) : base(list, id) { }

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

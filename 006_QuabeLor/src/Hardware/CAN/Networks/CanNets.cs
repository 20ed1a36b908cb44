/*
 * List of CAN networks that also serves as their hub. The Add methods create each network with
 * this list as parent and append it. Open and Close walk the members in list order. Networks route
 * debug text, waits and access or refeitorio requests up here, where they become public events. A
 * request event with no subscriber returns a denying result instead of failing.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;

using QuabeLor.Hardware.CAN.Cards.Results;

namespace QuabeLor.Hardware.CAN.Networks
{
    public class CanNets : List<CanNet>
    {
        public CanNet AddSerial(int id, string port, SerialPortSettings settings)
        {
            CanNetSerial net = new CanNetSerial(this, id, port, settings);
            Add(net);

            return net;
        }

        public CanNet AddEthernet(int id, string ip, int port)
        {
            CanNetEthernet net = new CanNetEthernet(this, id, ip, port);
            Add(net);

            return net;
        }

        public CanNet AddPci(int id)
        {
            CanNetPci net = new CanNetPci(this, id);
            Add(net);

            return net;
        }
    

        internal void Wait()
        {
            // The 1 ms sleep spaces out polling loops before OnWait subscribers run.
            System.Threading.Thread.Sleep(1);
            RaiseOnWait();
        }

        private void RaiseOnWait()
        {
            if (OnWait == null) return;

            OnWait();
        }

        public delegate void EventOnWait();
        public event EventOnWait OnWait;

        public void Open()
        {
            // An exception from one network's Open stops the loop, so later networks in the list
            // stay closed.
            foreach(CanNet n in this) n.Open();
        }

        public void Close()
        {
            foreach(CanNet n in this) n.Close();
        }

        internal void Debug(string msg)
        {
            if (OnDebug == null) return; else OnDebug(msg);
        }

        public delegate void EventOnDebug(string msg);
        public event EventOnDebug OnDebug;

        public delegate CanAccessRequestResult EventOnAccessRequest(CanAccessRequest req);
        public event EventOnAccessRequest OnAccessRequest;
        internal CanAccessRequestResult RaiseOnAccessRequest(CanAccessRequest req)
        {
            // With no subscriber, access is answered as Negado.
            if (this.OnAccessRequest == null) return CanAccessRequestResult.Access(CanAccessRequestResult.AccessResults.Negado);
            return OnAccessRequest(req);
        }

        public delegate CanAccessRequestResult EventOnRefeitorioRequest(CanAccessRequest req);
        public event EventOnRefeitorioRequest OnRefeitorioRequest;
        internal CanAccessRequestResult RaiseOnRefeitorioRequest(CanAccessRequest req)
        {
            // With no subscriber, the refeitorio answer is NaoAutorizado, stamped with the current
            // time.
            if (this.OnRefeitorioRequest == null) return CanAccessRequestResult.Refeitorio(CanAccessRequestResult.RefeitorioResults.NaoAutorizado, DateTime.Now);
            return OnRefeitorioRequest(req);
        }


    }
}

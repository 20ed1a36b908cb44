/*
 * Carries CAN frames over a serial port through SerialFrame2. Each received text frame is logged,
 * parsed with CanFrame.FromCanConvFrame and passed to the base, which filters by network id.
 * Outgoing frames are serialized with ToFrame. Exceptions while receiving or sending are logged
 * and not rethrown. Wait sleeps through the parent list, then polls the port.
 */
using System;

using QuabeLor.Hardware.SerialCom;
using System.Diagnostics;

namespace QuabeLor.Hardware.CAN.Networks
{
    public class CanNetSerial : CanNet
    {
        SerialFrame2 sp;

        public CanNetSerial(CanNets list, int id, string port, SerialPortSettings settings) : base(list, id)
        {
            sp = new SerialFrame2(port, settings, 127, 126);
            sp.OnFrame += new SerialFrame2.EventOnFrame(sp_OnFrame);
            sp.OnDebug += new SerialFrame2.EventOnDebug(sp_OnDebug);
        }

        void sp_OnFrame(string frame)
        {
            try
            {
                Debug(frame);
                System.Diagnostics.Debug.WriteLine("sp_OnFrame" + frame);
                Debugs.D.W2("sp_OnFrame", "ID:" + ID.ToString() + ", " + frame, false);
                // A malformed frame, for example one shorter than five characters, throws while
                // parsing. The exception is caught below and logged, so it does not escape the
                // serial event handler.
                FrameReceived(CanFrame.FromCanConvFrame(frame));
            }
            catch (Exception ex)
            {
                Applications.MioApplicationBase.Log(ex);
            }
        }   

        internal override void Open()
        {
            sp.Open();
            Applications.MioApplicationBase.Log("Open Serial Net on ");
        }

        internal override void Close()
        {
            sp.Close();
        }

        internal override void SendFrame(CanFrame frame)
        {
            try
            {
                Debugs.D.W2("SendFrame", "ID:" + ID.ToString() + ", " + frame.ToFrame(), false);
                sp.SendFrame(frame.ToFrame());
            }
            catch (Exception ex)
            {
                Applications.MioApplicationBase.Log(ex);
            }
        }

        internal override void Wait()
        {
            base.Wait();
            // The parent's Wait sleeps 1 ms and raises OnWait before this network reads its port.
            sp.TryRead();
        }


        void sp_OnDebug(string msg)
        {
            Debug("SerialFrame: " + msg);
        }

        
    }
}

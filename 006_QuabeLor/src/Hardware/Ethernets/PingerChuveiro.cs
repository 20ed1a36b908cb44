/*
 * Checks that the parent mXSChuveiro still answers, using two one-shot timers. Start arms the
 * interval timer. When it fires, a "DP1" command is sent through the parent and the timeout timer
 * is armed. If the timeout expires before Reset is called, both timers stop and OnPingFail is
 * raised. Reset stops the timeout and re-arms the interval, so each call postpones the next ping
 * by a full interval.
 */
using System.Timers;

namespace QuabeLor.Hardware.Ethernets
{
    public class PingerChuveiro
    {
        private string _controlador;

        public delegate void PingFail();
        public event PingFail OnPingFail;
        private void RaisePingFail()
        {
            if (OnPingFail != null)
                OnPingFail();
        }

        public delegate void Degub(string msg);
        public event Degub OnDegub;
        private void RaiseDegub(string msg)
        {
            if (OnDegub != null)
                OnDegub(msg);
        }
        private System.Timers.Timer pingTimer;
        private System.Timers.Timer pingTimeOutTimer;
        private mXSChuveiro _parent;

        public PingerChuveiro(mXSChuveiro parent, int interPingSeconds, int pingTimeOutSeconds)
        {
            pingTimer = NewTimer(interPingSeconds);
            pingTimer.Elapsed += pingTimer_Elapsed;

            pingTimeOutTimer = NewTimer(pingTimeOutSeconds);
            pingTimeOutTimer.Elapsed += pingTimeOutTimer_Elapsed;

            _parent = parent;
        }

        private void pingTimeOutTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            StopTimers();
            RaisePingFail();
        }

        private void pingTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            StopTimers();
            RaiseDegub(_parent.Host + "|00000000|   |PING START");
            _parent.SendCmd("00000000", "", "DP1");
            pingTimeOutTimer.Start();
        }

        /// <summary>
        /// Seconds are multiplied by 1000 into milliseconds, so 30 gives 30000. With AutoReset
        /// false, each timer fires once per start.
        /// </summary>
        public System.Timers.Timer NewTimer(int Seconds)
        {
            System.Timers.Timer t = new System.Timers.Timer(Seconds * 1000);

            t.AutoReset = false;
            return t;
        }

        public void Reset()
        {
            RaiseDegub(_parent.Host + "|00000000|   |PING RESET");
            pingTimeOutTimer.Stop();
            pingTimer.Stop();
            // Stop followed by Enabled = true restarts the interval countdown from zero.
            pingTimer.Enabled = true;
        }

        public void Stop()
        {
            pingTimeOutTimer.Stop();
            pingTimer.Stop();
        }

        public void Start()
        {
            pingTimer.Start();
        }

      
        private void StopTimers()
        {
            pingTimeOutTimer.Stop();
            pingTimer.Stop();
        }

        ~PingerChuveiro()
        {
            pingTimeOutTimer.Stop();
            pingTimer.Stop();
        }

    }

}

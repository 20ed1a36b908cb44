/*
 * Watches a TCP connection by sending a small framed ping through the parent client after a quiet
 * interval, and reports failure if the send fails or no Reset arrives within the timeout. Both
 * timers fire once per Start. Start arms the ping timer and a successful send arms the timeout
 * timer. The cycle only continues when a caller invokes Reset, which restarts the ping timer.
 */
using System.Timers;
using Core.Comunications;


namespace QuabeLor.TalvoTor
{
    /// <summary>
    /// http://stackoverflow.com/questions/2365048/how-can-i-check-if-a-socket-is-still-connected
    /// </summary>
    public class Pinger
    {
        public delegate void PingFail();
        public event PingFail OnPingFail;
        /// <summary>
        /// Invokes the event only when something is subscribed, so a failure with no listeners is
        /// silently dropped.
        /// </summary>
        void RaisePingFail()
        {
            if (OnPingFail != null)
                OnPingFail();
        }

        /// <summary>
        /// Frame markers wrapped around the single ping character; they are public fields, so they
        /// can be changed before a ping is sent.
        /// </summary>
        public string SOF = global::TalvoTor.ConnectionFrame.SOF;
        public string EOF = global::TalvoTor.ConnectionFrame.EOF;

        Timer pingTimer;
        Timer pingTimeOutTimer;

        CTcpClient _Parent;
        public Pinger(CTcpClient parent, int interPingSeconds, int pingTimeOutSeconds)
        {
            pingTimer = NewTimer(interPingSeconds);
            pingTimer.Elapsed += new ElapsedEventHandler(pingTimer_Elapsed);

            pingTimeOutTimer = NewTimer(pingTimeOutSeconds);
            pingTimeOutTimer.Elapsed += new ElapsedEventHandler(pingTimeOutTimer_Elapsed);

            _Parent = parent;
        }

        /// <summary>
        /// Set by Stop and cleared by Start; both handlers check it because an Elapsed callback may
        /// already be running or queued when Stop is called.
        /// </summary>
        bool _stop = false;

        void pingTimeOutTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (_stop)
                return;

            StopTimers();
            RaisePingFail();
        }

        void pingTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (_stop)
                return;

            StopTimers();

            // A false return from Send counts as an immediate failure; otherwise the flag is
            // checked again so that a Stop during the send does not arm the timeout.
            if (!_Parent.Send(SOF + "P" + EOF))
            {
                RaisePingFail();
            }
            else
            {
                if (_stop)
                    return;

                pingTimeOutTimer.Start();
            }
        }


        public Timer NewTimer(int Seconds)
        {
            // The interval is given in milliseconds, so 5 seconds becomes 5000; with AutoReset
            // off, each timer fires once per Start.
            Timer timer = new Timer(Seconds * 1000); //miliseconds
            timer.AutoReset = false;

            return timer;
        }

        public void Reset()
        {
            pingTimeOutTimer.Stop();
            pingTimer.Stop();
            // Setting Enabled after Stop restarts the ping interval from zero, which pushes the
            // next ping out by a full interval.
            pingTimer.Enabled = true;
        }

        public void Stop()
        {
            _stop = true;
            pingTimeOutTimer.Stop();
            pingTimer.Stop();
        }

        public void Start()
        {
            _stop = false;
            pingTimer.Start();
        }

        void StopTimers()
        {
            pingTimeOutTimer.Stop();
            pingTimer.Stop();
        }
    }
}

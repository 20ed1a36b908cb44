/*
 * Runs Server.Start on a new thread and calls Server.Stop on the caller's thread without waiting
 * for the worker; with no Server set, both calls do nothing.
 */
using System.Threading;

namespace QuabeLor.Server
{
    public class ServiceThread
    {
        public IServer Server
        {
            get;
            set;
        }
        private Thread Thread;
        public void Start()
        {
            if (this.Server != null)
            {
                Thread = new System.Threading.Thread(() => this.Server.Start());
                Thread.Start();
            }
        }
        public void Stop()
        {
            if (this.Server != null)
            {
                this.Server.Stop();
            }
        }
    }
}

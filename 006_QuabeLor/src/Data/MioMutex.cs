/*
 * Wraps a System.Threading.Mutex and also records which thread holds it, a held flag and a nesting
 * count, so callers can ask whether the lock is held and whether they would have to wait. Debug
 * has an empty body, so the diagnostic messages built in each method are discarded. Each WaitOne
 * must be matched by a ReleaseMutex on the same thread, since the underlying Mutex belongs to the
 * thread that acquired it.
 */
using System.Threading;

namespace QuabeLor.Data
{
    public class MioMutex
    {

        string _Name;

        Mutex mutex;

        Thread _CurrentThread;

        /// <summary>
        /// Under the lock l, reports true only when a holder thread is recorded, the held flag is
        /// set and the caller is a different thread.
        /// </summary>
        public bool HaveToWait
        {
            get { lock (l)
            {
                if (_CurrentThread == null)
                    return false;
                return _Waiting && (Thread.CurrentThread != _CurrentThread); 
            }}
        }

        bool _Waiting = false;

        object l = new object();

        /// <summary>
        /// Incremented by each WaitOne and decremented by each ReleaseMutex; because Mutex is
        /// reentrant, nested waits on one thread raise it above 1.
        /// </summary>
        int Level = 0;

        public MioMutex(string name)
        {
            _Name = name;
            mutex = new Mutex();
            Debug("Creating:" + name);

        }

        public void Debug(string Msg)
        {
        }

        public void WaitOne(string Method)
        {
            Debug("Waiting:Method=" + Method + "," + CurrentThread() + ":" + Level.ToString());
            mutex.WaitOne();
            Level++;
            this._CurrentThread = Thread.CurrentThread;
            Debug("Continuing:Method=" + Method + "," + this._CurrentThread.Name + ":" + Level.ToString());
            _Waiting = true;

        }

        /// <summary>
        /// Clears the holder and the flag even when Level stays above zero, then releases one level
        /// of the underlying Mutex, which throws if the calling thread does not own it.
        /// </summary>
        public void ReleaseMutex(string Method)
        {
            if (!_Waiting)
                Debug("Erro: Realezing a Non Waiting Thread:" + CurrentThread());
            
            _CurrentThread = null;
            _Waiting = false;
            Level--;
            Debug("Realezing:Method=" + Method + "," + CurrentThread() + ":" + Level.ToString());
            mutex.ReleaseMutex();
            

        }

        private string CurrentThread()
        {
            return Thread.CurrentThread.Name;
        }

        public bool IsWating
        {
            get { return _Waiting; }
        }

    }
}

/*
 * Base for card and biometric readers. It holds the owning peripheral, declares Start and Stop,
 * and supplies virtual PIN, fingerprint, eject and identity-card operations whose defaults report
 * nothing (false, -1 or null). It also provides a double-pass check that marks a repeat of the
 * same serial within a configured number of seconds as one to ignore.
 */
using System;
using QuabeLor.Hardware;
using QuabeLorLeitorCC;

namespace QuabeLor.Applications.Hard
{
    public abstract class CardReader
    {
        protected Periferico _p;

        public CardReader(Periferico p)
        {
            _p = p;
        }
        internal abstract void Start();
        internal abstract void Stop();

        /// <summary>
        /// The last serial accepted by CheckDuplaPassagem and the time it was accepted, kept per
        /// reader instance.
        /// </summary>
        private string _lastSerial = "";
        private DateTime _lastData = DateTime.Now;



        internal virtual bool CheckPinAutenticacao(string pin)
        {
            return false;
        }

        internal virtual bool CheckPinMorada(string pin)
        {
            return false;
        }

        internal virtual bool CompareFingerPrint(byte[] p1, byte[] p2)
        {
            return false;
        }

        internal virtual long CompareListBio(byte[] ID1,int size, FPIList lista)
        {
            return -1;
        }
        internal virtual void EjectCartao()
        {
        }

        internal virtual Card GetCCInfo()
        {
            return null;
        }

        //retorna false quando deve ser lido e true quando é para ignorar leitura
        internal virtual bool CheckDuplaPassagem(string serial)
        {
            // A TempoDuplaPassagem of zero or less turns the check off, and every read is
            // accepted.
            if (MioApplicationBase.Instance.TempoDuplaPassagem > 0)
            {
                // A repeat with 5 seconds configured returns true after 3 s and false after 6 s.
                // Ignored repeats do not refresh the time, so the window counts from the last
                // accepted read.
                if (serial == _lastSerial)
                {
                    if ((DateTime.Now - _lastData).TotalSeconds > MioApplicationBase.Instance.TempoDuplaPassagem)
                    {
                        _lastSerial = serial;
                        _lastData = DateTime.Now;
                        return false;
                    }
                    else
                        return true;
                }
                // A different serial is accepted and becomes the new reference.
                _lastSerial = serial;
                _lastData = DateTime.Now;
            }
            return false;
        }
    }
}

/*
 * Loads every copier defined in the database and runs one Copier session handler per device. Open
 * starts each device connection on its own thread, so a slow or unreachable copier does not hold
 * up the others. Close shuts the devices down one after another on the calling thread.
 */
using System.Collections.Generic;
using QuabeLor.Sige3.Business;
using QuabeLor.Business.Hardware.Copiers;
using System.Threading;

namespace QuabeLor.Servers.Copiers
{
    class Copiers : List<Copier>
    {
        bool wait;
        Copier copier;
        int index;
        private List<Thread> tlist;

        public Copiers()
        {
            Init();
        }

        private void Init()
        {
            CopierList copiers = new CopierList(Sige3AppBase.Database);
            copiers.SelectAll();

            for (int i = 0; i < copiers.Count;i++ )
                Add(new Copier(copiers[i]));
        }

        public void Open()
        {
            tlist = new List<Thread>();
            for (int i = 0; i < Count; i++)
            {
                index = i;
                copier = this[i];
                wait = true;
                // The copier is passed as the thread argument, so each thread opens the instance
                // it was started with.
                Thread t = new Thread(new ParameterizedThreadStart(OpenCopier));
                tlist.Add(t);
                t.Start(copier);
            }
        }

        private void OpenCopier(object o)
        {
            Copier c = o as Copier;
            c.Open();
        }

        public void Close()
        {
            for (int i = 0; i < Count; i++)
                this[i].Close();
        }
    }
}

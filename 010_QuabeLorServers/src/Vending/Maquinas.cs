/*
 * Loads every configured vending machine into a list of Maquina objects at construction and opens
 * each one on its own thread. Open passes each machine to its thread through the shared fields
 * maquina and index, then spins on the volatile wait flag. The loop moves on only after the thread
 * has copied those fields, so the next pass cannot overwrite them first.
 */
using QuabeLor.Business.Config.RedeSIGE.Vendings;
using QuabeLor.Sige3.Business;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

namespace QuabeLor.Servers.Vending
{
    public class Maquinas : List<Maquina>
    {
        private volatile bool wait;
        private Maquina maquina;
        private int index;
        private List<Thread> tlist;
        public Maquinas()
        {
            Init();
        }

        private void Init()
        {
            var maqs = new VendingList(Sige3AppBase.Database);
            maqs.SelectAll();

            for (int i = 0; i < maqs.Count; i++)
                Add(new Maquina(maqs[i]));
        }

        public void Open()
        {
            tlist = new List<Thread>();
            for (int i = 0; i < Count; i++)
            {
                Debug.WriteLine("Start" + i.ToString());
                index = i;
                maquina = this[i];
                wait = true;
                var th = new Thread(OpenMaquina);
                tlist.Add(th);
                th.Start();
                Debug.WriteLine("Start End" + i.ToString());
                while (wait) Thread.Yield();
            }
        }

        private void OpenMaquina()
        {
            Maquina m = maquina;
            int i = index;
            wait = false;
            m.Open();
        }

        public void Close()
        {
            // Closing each machine also cancels its pending reconnects.
            for (int i = 0; i < Count; i++)
                this[i].Close();
        }
    }
}

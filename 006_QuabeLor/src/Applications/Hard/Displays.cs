/*
 * Gives the application a handle on a customer display. Screen operations (clearing, writing
 * either text line, reading the display size, checking presence) go to the owning Perifericos
 * object together with this instance. Connect and Disconnect register and unregister with the
 * parent and keep the supplied callback in a local list.
 */
using System.Collections.Generic;
using QuabeLor.Hardware;

namespace QuabeLor.Applications.Hard
{
    public class Displays
    {
        private Perifericos _parent;
        private List<EventConnect> _events;

        public delegate void EventConnect(object sender);

        internal Displays(Perifericos parent)
        {
            _parent = parent;            
            this._events = new List<Displays.EventConnect>();
        }

        public void Connect(EventConnect CashDrawers_Onconect)
        {
            _parent.Connect(this);
            _events.Add(CashDrawers_Onconect);
        }

        public void Disconnect(EventConnect CashDrawers_Onconect)
        {
            _parent.Disconnect(this);
            _events.Remove(CashDrawers_Onconect);
        }

        /// <summary>
        /// Uses the same call shape as CashDrawers.OpenDrawer, passing the parent this display and
        /// the given name.
        /// </summary>
        public void OpenDrawer(string nome)
        {
            _parent.OpenDrawer(this, nome);
        }

        public void ClearScreen()
        {
            _parent.ClearScreen(this);
        }

        public void WriteLine1(string s)
        {
            _parent.WriteLine1(this, s);
        }

        public void WriteLine2(string s)
        {
            _parent.WriteLine2(this, s);
        }

        public int TamanhoDisplay()
        {
            return _parent.TamanhoDisplay(this);
        }

        public bool Existe()
        {
            return _parent.Existe(this);
        }
    }
}

/*
 * Exposes cash-drawer operations as thin wrappers that forward each call, with this instance, to
 * the owning Perifericos object, which does the hardware work. Connect registers with the parent
 * before storing the callback, and Disconnect unregisters before removing it. The internal
 * constructor ties every instance to a parent supplied inside this assembly.
 */
using System.Collections.Generic;
using QuabeLor.Hardware;

namespace QuabeLor.Applications.Hard
{
    public class CashDrawers
    {
        private Perifericos _parent;
        private List<EventConnect> _events;

        public delegate void EventConnect(object sender);

        internal CashDrawers(Perifericos parent)
        {
            _parent = parent;            
            this._events = new List<CashDrawers.EventConnect>();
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

        public void OpenDrawer(string nome)
        {
            _parent.OpenDrawer(this, nome);
        }

        public bool IsOpened()
        {
            return _parent.IsOpened(this);
        }
    }
}

using System.Collections.Generic;
using QuabeLor.Hardware;
using System.Threading;
using System.Windows.Forms;
using QuabeLor.Types;

namespace QuabeLor.Applications.Hard
{
    /// <summary>
    /// Passes card reads to the most recently connected handler and to the static CardRead event.
    /// </summary>
    public class CardReaders
    {
        public delegate void EventConnect(object sender, object card);
        public delegate void NewCardRead(object sender, QuabeLor.Hardware.Card card);

        Perifericos _parent;

        List<EventConnect> _events;

        internal CardReaders(Perifericos parent)
        {
            _parent = parent;
            _events = new List<EventConnect>();
        }

        public static event NewCardRead CardRead;
        
        /// <summary>
        /// When readers should run only while needed, each connect starts the peripherals and each
        /// disconnect stops them, whether or not other handlers remain.
        /// </summary>
        public void Connect(EventConnect CardReaders_OnCard)
        {
            if (MioApplicationBase.Instance.StartOnlyWhenNeeded())
            {
                _parent.Start();
            }
            _events.Add(CardReaders_OnCard);
        }
        public void Disconnect(EventConnect CardReaders_OnCard)
        {
            if (MioApplicationBase.Instance.StartOnlyWhenNeeded())
            {
                _parent.Stop();
            }
            _events.Remove(CardReaders_OnCard);
        }

        /// <summary>
        /// Simula a leitura de um cartão inserindo o numero do cartão que desejamos simular
        /// </summary>
        /// <param name="number"></param>
        /// <param name="serial"></param>
        public void ReadManual(string number, bool serial)
        {
            CardReaded(null, new Card(number, serial));
        }
        /// <summary>
        /// Simula a leitura de um cartão inserindo o numero do cartão que desejamos simular
        /// </summary>
        /// <param name="number"></param>
        public void ReadManual(string number)
        {
            CardReaded(null, new Card(number, false));
        }

        /// <summary>
        /// Simula a leitura de um cartão inserindo o numero do cartão que desejamos simular
        /// </summary>
        /// <param name="number"></param>
        public void ReadUserID(string number)
        {
            CardReaded(null, new Card(number, true, true));
        }

        /// <summary>
        /// Only the last handler that connected receives the card. Earlier handlers wait until it
        /// disconnects.
        /// </summary>
        public void CardReaded(Periferico sender, Card card)
        {
            if (_events.Count > 0)
            {
                // For application type 1, reads from anything except the Biomet_F3 are handed on a
                // new thread to the main window's thread. CardRead is raised both here and inside that
                // thread, so subscribers receive such a read twice.
                if (MioApplicationBase.Config.App.Aplicacao == 1 && (sender == null || sender.Tipo != HardwareTipos.Biomet_F3))
                {

                    CardThread ct = new CardThread(this, sender, card);
                    Thread t = new Thread(new ParameterizedThreadStart(ChamaEvento));
                    t.Start(ct);
                }
                else
                    _events[_events.Count - 1](sender, card);
            }
            if (CardRead != null)
                CardRead(sender,card);
        }

        private static void ChamaEvento(object t)
        {
            CardThread ct = t as CardThread;

            if (ct == null)
                return;

            // This runs later on another thread and reads the handler list again; if the list was
            // emptied in the meantime, the index is -1 and the call throws. The handler sets its
            // screen's controls, so it runs on the main window's thread: under Mono a text box set
            // from this thread moves the caret's timer to it, and the main loop then never sleeps.
            MioApplicationBase.Invoke(ct.CardReaders._events[ct.CardReaders._events.Count - 1], ct.Sender, ct.Card);
            

            if (CardRead != null)
                CardRead(ct.Sender, ct.Card);
        }

    }
}

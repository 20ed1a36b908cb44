/*
 * Turns keyboard-wedge bar-code scans into card events: while the reader is open, KeyFilter sees
 * key-down messages passing through the application's message loop and collects them until Enter,
 * then raises the collected values as a card number. A 300 ms WinForms timer clears the collected
 * keys when it ticks.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace QuabeLor.Hardware.CardReaders
{
    public class HoneyweelBarCode: CardReaderBase
    {
        KeyFilter MessageFilter = new KeyFilter();

        public HoneyweelBarCode() {
            MessageFilter.CardReaded += new Action<string>(MessageFilter_CardReaded);
        }

        void MessageFilter_CardReaded(string obj)
        {
            RaiseCardReaded(new Card(obj, false));
        }

        public override void Open()
        {
            Application.AddMessageFilter(MessageFilter);
            base.Open();
        }

        public override void Close()
        {
            Application.RemoveMessageFilter(MessageFilter);
            base.Close();
        }
    }

    public class KeyFilter : IMessageFilter
    {
        private const int WM_KEYDOWN = 0x0100;
        public event Action<string> CardReaded;
        private System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
        private List<int> Keys = new List<int>();

        public KeyFilter() {
            timer.Interval = 300;
            timer.Tick += new EventHandler(timer_Tick);
        }

        void timer_Tick(object sender, EventArgs e)
        {
            lock (((System.Collections.ICollection)Keys).SyncRoot) {
                Keys.Clear();
                timer.Stop();
            }
        }
      
        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg == WM_KEYDOWN)
            {
                timer.Start();
                lock (((System.Collections.ICollection)Keys).SyncRoot)
                {
                    // Enter (13) after at least two keys raises the joined values and is consumed,
                    // so no control receives it; e.g. keys '1', '2', '3' then Enter give "123".
                    if ((int)m.WParam == 13 && CardReaded != null && Keys.Count >= 2)
                    {
                        CardReaded(string.Concat(Keys.ConvertAll<string>(p => p.ToString()).ToArray()));
                        return true;
                    }

                    // Key codes are stored minus 48, so codes 48 to 57 become 0 to 9, while a
                    // letter code such as 65 becomes 17.
                    Keys.Add((int)m.WParam - 48);
                }
            }
            return false;
        }
    }
}

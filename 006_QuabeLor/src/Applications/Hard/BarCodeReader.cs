/*
 * Adapts several bar code sources to one Start/Stop shape and forwards every decoded code to the
 * application's card reader hub as a card read from the owning peripheral. Two subclasses wrap
 * serial devices: each is built from a port name and the peripheral's clear-buffer setting, opened
 * in Start and closed in Stop. The keyboard variant listens to Windows messages through
 * BarCodeTeclado instead. That filter waits for a configured header of character codes, collects
 * characters until a configured footer, and then raises a static event with the collected text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuabeLor.Types;
using QuabeLor.Hardware.BarCodeReader;

namespace QuabeLor.Applications.Hard
{
    public abstract class BarCodeReader
    {
        /// <summary>
        /// The peripheral passed as sender on every forwarded read, so the hub can tell which
        /// device produced a card.
        /// </summary>
        protected Periferico _p;
        /// <summary>
        /// Subclasses open their device or begin listening here; the keyboard variant leaves Start
        /// and Stop empty.
        /// </summary>
        internal abstract void Start();
        internal abstract void Stop();
        public BarCodeReader(Periferico p)
        {
            _p = p;
        }
    }

    public class BarCodeReader_DiamondD531 : BarCodeReader
    {
        private Hardware.BarCodeReader.DiamondD531 _diamondD531;
        public BarCodeReader_DiamondD531(Periferico p, string porta)
            : base(p)
        {

            // The device is configured from the port name and from the value GetClearBuffer
            // returns for this peripheral before any handler is attached.
            _diamondD531 = new Hardware.BarCodeReader.DiamondD531(porta, MioApplicationBase.GetClearBuffer(p));

            _diamondD531.OnCardReaded += new Hardware.BarCodeReader.BarCodeReaderBase.EventCardReaded(_diamondD531_OnCardReaded);

            _diamondD531.OnError += new Hardware.BarCodeReader.BarCodeReaderBase.EventError(_diamondD531_OnError);
            // A failure to open the port is routed to the application instance's OnComOpenError
            // handler.
            _diamondD531.OnOpenCommError = MioApplicationBase.Instance.OnComOpenError;
        }

        void _diamondD531_OnError(Hardware.BarCodeReader.BarCodeReaderBase.Errors error)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        void _diamondD531_OnCardReaded(Hardware.Card card)
        {
            // Each decoded card goes to the shared hub with this peripheral as sender.
            MioApplicationBase.Hardware.CardReaders.CardReaded(_p, card);
        }

        internal override void Start()
        {
            // Reads arrive through the handlers attached in the constructor once the port is open.
            _diamondD531.Open();
        }

        internal override void Stop()
        {
            _diamondD531.Close();
        }
    }
    /// <summary>
    /// Same wiring as the class above, around a different serial device wrapper.
    /// </summary>
    public class BarCodeReader_Magelan : BarCodeReader
    {
        private Hardware.BarCodeReader.DatalogicMagelan _DatalogicMagelan;
        public BarCodeReader_Magelan(Periferico p, string porta)
            : base(p)
        {

            _DatalogicMagelan = new Hardware.BarCodeReader.DatalogicMagelan(porta, MioApplicationBase.GetClearBuffer(p));

            _DatalogicMagelan.OnCardReaded += new Hardware.BarCodeReader.BarCodeReaderBase.EventCardReaded(_DatalogicMagelan_OnCardReaded);

            _DatalogicMagelan.OnError += new Hardware.BarCodeReader.BarCodeReaderBase.EventError(_DatalogicMagelan_OnError);
            _DatalogicMagelan.OnOpenCommError = MioApplicationBase.Instance.OnComOpenError;
        }

        void _DatalogicMagelan_OnError(Hardware.BarCodeReader.BarCodeReaderBase.Errors error)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        void _DatalogicMagelan_OnCardReaded(Hardware.Card card)
        {
            MioApplicationBase.Hardware.CardReaders.CardReaded(_p, card);
        }

        internal override void Start()
        {
            _DatalogicMagelan.Open();
        }

        internal override void Stop()
        {
            _DatalogicMagelan.Close();
        }
    }

    public class BarCodeReader_Teclado : BarCodeReader
    {
        private BarCodeTeclado _diamondD531;
        /// <summary>
        /// The string holds header and footer codes separated by '|', each part a comma list of
        /// integers; for example "2|13" gives header {2} and footer {13}. With fewer than two parts
        /// no filter is created, and this reader never reports a read.
        /// </summary>
        public BarCodeReader_Teclado(Periferico p,string headefooter)
            : base(p)
        {
            string[] values = headefooter.Split('|');
            if (values.Length < 2)
                return;

            _diamondD531 = new BarCodeTeclado(ToIntArray(values[0]), ToIntArray(values[1]));
            _diamondD531.OnBarCodeRead += new BarCodeTeclado._OnBarCodeRead(_diamondD531_OnBarCodeRead);
        }

        void _diamondD531_OnBarCodeRead(string buffer)
        {
            // The collected text becomes a new Card and follows the same path as a hardware read.
            MioApplicationBase.Hardware.CardReaders.CardReaded(_p, new QuabeLor.Hardware.Card(buffer));
        }

        /// <summary>
        /// Entries that do not parse are skipped: "2,x,3" yields {2,3}, and null or empty input
        /// yields an empty array.
        /// </summary>
        private static int[] ToIntArray(string s)
        {
            List<int> ints = new List<int>();
            if (string.IsNullOrEmpty(s))
                return new int[0];
            string[] sints = s.Split(',');
            int fheader;
            foreach (string strint in sints)
            {
                if (int.TryParse(strint, out fheader))
                {
                    ints.Add(fheader);
                }
            }
            return ints.ToArray();
        }

        /// <summary>
        /// There is nothing to open, because capture runs through the message filter added when the
        /// event first gets a subscriber.
        /// </summary>
        internal override void Start()
        {
        }

        internal override void Stop()
        {
        }
    }

    /// <summary>
    /// Message filter that turns keyboard input framed by header and footer codes into one string,
    /// matching the most recent codes against initAsc and endAsc with sliding windows.
    /// </summary>
    public class BarCodeTeclado : IMessageFilter
    {
        private int[] initAsc;
        private int[] endAsc;

        /// <summary>
        /// Sliding windows of the latest codes, kept at the length of initAsc and endAsc and
        /// compared with them on every new code.
        /// </summary>
        private List<int> initReadValues;
        private List<int> endReadValues;

        /// <summary>
        /// Time of the last header match, used by the two-second timeout in PreFilterMessage.
        /// </summary>
        private DateTime barCodeDateTime = MioTime.Now;

        /// <summary>
        /// Static, so only the first instance that gets a subscriber is added as an application
        /// message filter. Handlers added through later instances join the shared static delegate,
        /// which that first filter raises.
        /// </summary>
        private static bool readerAdded = false;


        public BarCodeTeclado(int[] initialAscValues, int[] finalAscValues)
        {
            initReadValues = new List<int>();
            endReadValues = new List<int>();
            initAsc = initialAscValues;
            endAsc = finalAscValues;
        }

        private string _barCodeBuffer;

        public string BarCodeBuffer
        {
            get { return _barCodeBuffer; }
            set { _barCodeBuffer = value; }
        }

        /// <summary>
        /// Static; true from a header match until the footer or the timeout, and while it is true
        /// accepted character messages are consumed.
        /// </summary>
        private static bool _barCodeLocked = false;

        public static bool BarCodeLocked
        {
            get { return _barCodeLocked; }
            set { _barCodeLocked = value; }
        }

        /// <summary>
        /// Shared by all instances; a subscription through any instance ends up in this one
        /// delegate.
        /// </summary>
        private static _OnBarCodeRead _onBarCodeRead;

        public event _OnBarCodeRead OnBarCodeRead
        {
            add
            {
                if (!readerAdded)
                {
                    Application.AddMessageFilter(this);
                    readerAdded = true;
                }
                _onBarCodeRead += value;
            }
            remove
            {
                _onBarCodeRead -= value;
            }
        }

        public delegate void _OnBarCodeRead(string buffer);

        private static void RaiseEventBarCodeTeclado(string buffer)
        {
             if (_onBarCodeRead != null)
                _onBarCodeRead(buffer);
        }

        /// <summary>
        /// Appends the code and returns true when the window equals initAsc. With header {2,3},
        /// codes 5, 2, 3 give windows [5] and [5,2] (false), then [2,3] (true). With an empty
        /// header the window is trimmed to empty and the result is always false, so no capture
        /// starts.
        /// </summary>
        private bool InitialValueReaded(int readValue)
        {
            bool readedCorrectly = true;

            initReadValues.Add(readValue);

            if (initReadValues.Count < initAsc.Length)
                return false;

            // The window grows by one per call, so removing a single oldest entry keeps it at
            // header length.
            if (initReadValues.Count > initAsc.Length)
                initReadValues.RemoveAt(0);

            if (initReadValues.Count == 0)
                return false;

            for (int i = 0; i < initReadValues.Count; i++)
            {
                if (!initReadValues[i].Equals(initAsc[i]))
                {
                    readedCorrectly = false;
                    break;
                }
            }

            return readedCorrectly;
        }

        /// <summary>
        /// Same window match against endAsc, and on a match the footer is trimmed from the buffer.
        /// The current code is not yet in the buffer, so only endAsc.Length - 1 characters are
        /// removed: with footer {13,10}, buffer "ABC\r" becomes "ABC".
        /// </summary>
        private bool FinalValueReaded(int readValue)
        {
            bool readedCorrectly = true;

            endReadValues.Add(readValue);

            if (endReadValues.Count < endAsc.Length)
                return false;

            if (endReadValues.Count > endAsc.Length)
                endReadValues.RemoveAt(0);

            if (endReadValues.Count == 0)
                return false;

            for (int i = 0; i < endReadValues.Count; i++)
            {
                if (!endReadValues[i].Equals(endAsc[i]))
                {
                    readedCorrectly = false;
                    break;
                }
            }

            if (readedCorrectly)
                BarCodeBuffer = BarCodeBuffer.Substring(0, BarCodeBuffer.Length - (endAsc.Length - 1));

            return readedCorrectly;
        }

        public bool PreFilterMessage(ref Message m)
        {
            // The unchecked cast keeps the low 32 bits of WParam, which holds the character or key
            // code for these messages.
            int readValue = unchecked((int)m.WParam.ToInt64());

            if (BarCodeLocked)
            {
                TimeSpan tsTimeOut;

                // A capture still open two seconds after its header is abandoned: the buffer is
                // cleared, the lock is released and this message passes on.
                if ((tsTimeOut = MioTime.Now.Subtract(barCodeDateTime)).TotalSeconds >= 2)
                {
                    BarCodeBuffer = "";
                    BarCodeLocked = false;
                    return false;
                }
            }

            // 258 and 256 are the Win32 WM_CHAR and WM_KEYDOWN ids, so characters come from
            // WM_CHAR and Enter (13) is also taken from WM_KEYDOWN.
            if (m.Msg == 258
                ||
                (m.Msg == 256 && readValue == 13)
                )
            {

                // The header is checked first, so a header sequence inside a capture restarts it
                // with an empty buffer, and header codes are never appended.
                if (InitialValueReaded(readValue))
                {
                    BarCodeBuffer = "";
                    barCodeDateTime = QuabeLor.Types.MioTime.Now;

                    BarCodeLocked = true;
                }
                else if (BarCodeLocked)
                {
                    // On a footer match both windows are reset for the next header, the trimmed
                    // text is raised, and the message is consumed.
                    if (FinalValueReaded(readValue))
                    {
                        BarCodeLocked = false;

                        initReadValues.Clear();
                        endReadValues.Clear();

                        RaiseEventBarCodeTeclado(BarCodeBuffer);

                        return true;
                    }

                    // The footer is not yet complete, so the code is appended as a character.
                    BarCodeBuffer += ((char)readValue).ToString();
                }
                // Returning true during a capture keeps the keystrokes from the focused control;
                // outside a capture, keys pass through.
                return BarCodeLocked;
            }
            return false;
        }
    }
}

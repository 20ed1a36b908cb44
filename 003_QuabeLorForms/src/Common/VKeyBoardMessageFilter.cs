using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;

namespace QuabeLor.Forms.Common
{
    public class VKeyBoardMessageFilter : IMessageFilter
    {
        public delegate void _OnKeyPress(byte value);

        /// <summary>
        /// Event for detects key press. The delegate parameter is that key number;
        /// </summary>
        public event _OnKeyPress OnKeyPress
        {
            add { _onKeypress += value; }
            remove { _onKeypress -= value; }
        }

        private _OnKeyPress _onKeypress; // eventhandler

        /// <summary>
        /// Starts outside any key code so the first Space or Enter is always handled.
        /// </summary>
        private int previousKey = -999;

        private void RaiseKeyPress(byte value)
        {
            if (_onKeypress != null)
                _onKeypress(value); // raise event
        }

        public bool PreFilterMessage(ref Message m)
        {
            //Message List to check
            //WM_CHAR -> 258 - Post a character
            //WM_TIMER -> 275 - Timer
            //WM_KEYDOWN -> 256 - Press and HOLD key detect
            //256 && 13 - Enter | 256 && 32 - Space
            //WM_KEYUP -> 257 - Release key detect
            //WM_MOUSELEAVE -> 675 - Mouse leave the control 
            int key = unchecked((int)m.WParam.ToInt64());
            Debug.WriteLine(m.Msg.ToString());
            // Space (32) or Enter (13) is raised once and the message is swallowed, but only when
            // it differs from the last such key, so a repeat of the same key falls through.
            // previousKey is never reset here.
            if (m.Msg >= 256 && m.Msg <= 265 && (key == 32 || key == 13) && !(previousKey == key)) 
            {
                previousKey = key;
                RaiseKeyPress((byte)key);
                return true;
            }
            else
            {
                // Other keys are raised only on WM_CHAR and the message is still passed on by
                // returning false.
                if (m.Msg == 258)// press key
                    RaiseKeyPress((byte)key);

                return false;
            }
        }
    }
}

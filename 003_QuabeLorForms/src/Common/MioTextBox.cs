/*
 * Turns a TextBox into a typed input whose DataType decides how keys are handled. For the int,
 * long, double, decimal and dateTime types, each key press is marked handled and the control
 * rebuilds its own text: numbers are re-formatted through MioConv, and times are edited one
 * two-digit field at a time. _string input passes through untouched. Reals are edited part by
 * part, integer or decimal, with the active part kept selected. Writes through the Text override
 * raise SetedByME, so OnTextChanged reformats only changes that bypass that setter, such as a
 * paste. Subscribing to OnSearchDelay makes each change restart a timer that raises the event
 * after a pause, and DataBind attaches a MioTextBoxBind.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using QuabeLor.Forms.Databind;

namespace QuabeLor.Forms.Common
{
    public class MioTextBox : System.Windows.Forms.TextBox, IBindableControl
    {
        #region Property
        /// <summary>
        /// Only its colons and first character are read: two or more colons add a seconds field,
        /// and a leading 'h' caps the hour at 11 instead of 23. When a time field is selected, Text
        /// longer than this string is cut to its length.
        /// </summary>
        private string _hourFormat = "HH:MM";
        private DataTypes _dataType = DataTypes._string;
        private Numeric_Part _numeric_part = Numeric_Part.Int;
        private Hour_Part _hour_part = Hour_Part.Hour;
        /// <summary>
        /// True only while the Text override is assigning; OnTextChanged uses it to skip FormatText
        /// for those writes.
        /// </summary>
        public bool SetedByME = false;
        /// <summary>
        /// Read through DecimalPlaces, which resets a negative value to 2.
        /// </summary>
        private int _DecimalPlaces = 2; 
        #endregion

        #region Search delay
        /// <summary>
        /// Timer ticks counted since the last text change; OnTextChanged resets it to 0.
        /// </summary>
        int delayTime;
        private bool _hasSearchDelay;
		/// <summary>
		/// Sticky sign for the numeric types. Each '-' key toggles it in SetNegativeNumber, and it
		/// is reapplied after every rebuild of the text. Deleting down to zero clears it.
		/// </summary>
		bool valueIsNegative = false; 
		bool decimalZeroInserted = false;

        public bool HasSearchDelay
        {
            get { return _hasSearchDelay; }
            set { _hasSearchDelay = value; }
        }
        
        public Timer TimerDelay
        {
            get { return GetTimerDelay(); }
            set { _timerDelay = value; }
        }
        /// <summary>
        /// Creates the timer on first use with a 100 ms interval and the tick handler. A Timer
        /// given through the TimerDelay setter is returned as is, without either.
        /// </summary>
        private Timer GetTimerDelay()
        {
            if (_timerDelay == null)
            {
                _timerDelay = new System.Windows.Forms.Timer();
                _timerDelay.Interval = 100;
                _timerDelay.Tick += new EventHandler(_timerDelay_Tick);
            }
            return _timerDelay;
        }



        [Browsable(true)]
        public new bool AutoSize
        {
            get { return base.AutoSize; }
            set
            {
                base.AutoSize = value;
            }
        }

        /// <summary>
        /// The event fires on the tick that finds the count already at 5: five ticks count it up
        /// and the sixth fires, about 600 ms after the last change at the 100 ms interval.
        /// Disabling the timer first makes it fire once per pause.
        /// </summary>
        private void _timerDelay_Tick(object sender, EventArgs e) {
            if (delayTime == 5) {
                delayTime = 0;
                _timerDelay.Enabled = false;
                this.EventSearchDelay();
            }
            else
                delayTime++;
        }
        public delegate void DOnSearchDelay();
        /// <summary>
        /// Handlers are kept in the private _onSearchDelay field so OnTextChanged can test it for
        /// subscribers; with none, the timer is never started.
        /// </summary>
        public event DOnSearchDelay OnSearchDelay
        {
            add { _onSearchDelay += value; }
            remove { _onSearchDelay -= value; }
        }
        private void EventSearchDelay() {
            if (_onSearchDelay != null)
                _onSearchDelay();
        }
        #endregion
        public MioTextBox()
        {
            // Starting separator; InputReal replaces it through SetDecimalPoint before each use.
            this._decimalPoint = '.';
            // Transparent marks the original color as not yet captured; OnGotFocus records the
            // real BackColor the first time.
            this.OriginalBackColor = Color.Transparent;
        }
        Color OriginalBackColor
        {
            get { return _originalBackColor; }
            set { _originalBackColor = value; }
        }

        public string HourFormat
        {
            get { return _hourFormat; }
            set {
                _hourFormat = value;
                // Re-applies the current type, which clears Text and re-renders it under the new
                // format.
                SetDataType(_dataType);
            }
        }

        public DataTypes DataType
        {
            get { return GetDataType(); }
            set { SetDataType(value); }
        }
        private DataTypes GetDataType()
        {
            return _dataType;
        }
        /// <summary>
        /// Clears Text, applies the per-type alignment and length, stores the type, and calls
        /// SetValue(null) so the empty text is rebuilt in that type's format.
        /// </summary>
        private void SetDataType(DataTypes value)
        {
            this.Text = "";
            switch (value)
            {
                case DataTypes._dateTime:
                    // Stored before the common assignment because SetDateTimeValue returns at once
                    // unless DataType is already _dateTime. With Text now empty, it fills in the
                    // current time.
                    _dataType = value;
                    if (_hourFormat.Length == 0)
                        _hourFormat = "HH:MM";
                    SetDateTimeValue("");
                    break;
                case DataTypes._int:
                    this.TextAlign = HorizontalAlignment.Right;
                    // MaxLength 9 stays in force if the type is later changed, since no other case
                    // resets it.
                    MaxLength = 9;
                    break;
                case DataTypes._long:
                case DataTypes._double:
                case DataTypes._decimal:
                    this.TextAlign = HorizontalAlignment.Right;
                    break;
                default:
                    this.TextAlign = HorizontalAlignment.Left;
                    break;
            }
            _dataType = value;
            SetValue(null);
        }

        private MioTextBoxBind _myBind;
        public QuabeLor.Forms.Databind.MioTextBoxBind MyBind
        {
            get { return _myBind; }
        }

        #region overrides
        /// <summary>
        /// The delay timer is restarted before the SetedByME check, so the control's own rewrites
        /// also postpone OnSearchDelay. Only changes made outside the Text override, outside design
        /// mode and outside SetDateTimeValue's own writes reach FormatText.
        /// </summary>
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (_onSearchDelay != null)
            {
                delayTime = 0;
                TimerDelay.Enabled = true;
            }

            if (SetedByME)
                return;
            if (MioEnv.InDesignMode || _internalTextChange)
                return;

            FormatText();
        }
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (this.ReadOnly)
                return;

            if (this.OriginalBackColor == Color.Transparent)
                this.OriginalBackColor = this.BackColor;

            // Focus highlights the box and, for times, selects the current field so the first
            // digit goes into it.
            this.BackColor = Color.LightYellow;
            SelectPartFromHour(null);
        }
        protected override void OnDoubleClick(EventArgs e)
        {
            if (this.ReadOnly)
                return;

            base.OnDoubleClick(e);
            SelectPartFromNumber();
           SelectPartFromHour(null);
        }
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Marking the key handled before calling base lets base handlers see it as consumed on
            // a read-only box.
            if (this.ReadOnly)
                e.Handled = true;
            base.OnKeyPress(e);
            if (this.ReadOnly)
                return;
            SetValue(e);
        }
       protected override void OnKeyDown(KeyEventArgs e)
        {
            if (this.ReadOnly)
                e.Handled = true;
            base.OnKeyDown(e);
            if (this.ReadOnly)
                return;
            // Each of these returns at once unless DataType matches, so only one acts per key. For
            // times, every key, not only the arrows, is marked handled.
            SelectPartFromHour(e);
            SetValueDelete(e);
            SetValueDeleteInt(e);
        }
        protected override void OnMouseClick(MouseEventArgs e)
        {
            if (this.ReadOnly)
                return;
            base.OnMouseClick(e);
            SelectPartFromNumber();
            SelectPartFromHour(null);
        }
        protected override void OnLostFocus(EventArgs e) 
        {
            base.OnLostFocus(e);
            if (this.ReadOnly)
                return;
            
            this.BackColor = Color.White;
            // An emptied box is rebuilt through SetValue(null), as if a space had been typed.
            if (this.Text.Length == 0)
               SetValue(null);
        }
        #endregion

        #region SetValue
        /// <summary>
        /// Runs after text changes not made through the Text override. It normalises a time and
        /// reselects its field, or reformats a real and reselects its active part; other types are
        /// untouched.
        /// </summary>
        private void FormatText()
        {
            SelectPartFromHour(null);
            SetDateTimeValue("");
            SelectPartFromNumber();
        }
        /// <summary>
        /// A null event stands for a neutral key (Keys.A), which leaves the field unchanged and
        /// only truncates the text and refreshes the selection.
        /// </summary>
        private void SelectPartFromHour(KeyEventArgs e)
        {
            if (DataType != DataTypes._dateTime)
                return;

            Keys key;
            if (e != null)
            {
                key = e.KeyCode;
                e.Handled = true;
            }
            else
                key = Keys.A;

            int hp = 0;
            int itens = _dt_hasSeconds ? 2 : 1;
            switch (key)
            {
                case Keys.Left:
                case Keys.Right:
                case Keys.Up:
                case Keys.Down:
                case Keys.OemPeriod:
                case Keys.Decimal:
                    // Left and Down step back a field; Right, Up and the period keys step forward,
                    // wrapping within 0..itens. With seconds, Right on Second gives 3, which wraps
                    // to 0 (Hour), and Left on Hour gives -1, which wraps to 2.
                    if (key == Keys.Left || key == Keys.Down)
                        hp = (int)_hour_part - 1;
                    switch (key)
                    {
                        case Keys.Right:
                        case Keys.Up:
                        case Keys.OemPeriod:
                        case Keys.Decimal:
                            hp = (int)_hour_part + 1;
                            break;
                    }
                    if (hp < 0)
                        hp = itens;
                    else if (hp > itens)
                        hp = 0;
                    _hour_part = (Hour_Part)hp;
                    break;
            }
            int start = 0;
            if (Text.Length > _hourFormat.Length)
                Text = Text.Substring(0, _hourFormat.Length);
            // Each field is two digits plus a colon, so field n starts at 3n: in "12:34:56",
            // Minute selects "34" from index 3.
            start += ((int)_hour_part) * 3;
            if (start < 0) start = 0;
            this.SelectionStart = start;
            this.SelectionLength = 2;
        }
        /// <summary>
        /// hour is either a typed digit to shift into the selected field, or empty (or the literal
        /// "false") to only normalise the current text.
        /// </summary>
        private void SetDateTimeValue(string hour)
        {
            if (DataType != DataTypes._dateTime)
                return;

            string[] hourParts;
            int partSelected = 0;
            string first = "";
            if (hour != "false")
                first = hour.Replace(":", ""); 
            // Seconds exist when the format has two colons at different positions: "HH:MM" gives
            // false and "HH:MM:SS" gives true.
            _dt_hasSeconds = _hourFormat.IndexOf(':') != _hourFormat.LastIndexOf(':');

            // Text with at most one character is replaced by the current time; its unpadded parts
            // are padded when each is parsed below. _internalTextChange marks the coming writes as
            // the control's own.
            if (Text.Length <= 1)
            {
                _internalTextChange = true;
                hour = string.Format("{0:00}", DateTime.Now.Hour.ToString() + ":" + string.Format("{0:00}", DateTime.Now.Minute));
                if (_dt_hasSeconds)
                    hour += ":" + DateTime.Now.Second;

                hourParts = hour.Split(':');
            }
            else
            {
                hour = Text;
                hourParts = hour.Split(':');
                partSelected = (int)_hour_part;
                // The typed digit shifts in from the right: field "12" with "5" typed becomes
                // "25".
                if (first.Length > 0)
                    hourParts[partSelected] = hourParts[partSelected].Substring(1, 1) + first;
            }
            string s="";
            if (_hourFormat.IndexOf(':') == 49)
                return;

            int ch = 23;
            int cm = 59;
            int cs = 59;
            // Only the first character of the format picks the hour ceiling.
            switch (_hourFormat.Substring(0, 1))
            {
                case "h":
                    ch = 11;
                    break;
                case "H":
                default:
                    ch = 23;
                    break;
            } 
            int hour_tmp;
            // An unparsable field falls back to 0 and is rendered as "00".
            int.TryParse(hourParts[0], out hour_tmp);
            hourParts[0] = string.Format("{0:00}", (hour_tmp));

            // An out-of-range field keeps only its last digit: "25" under an H format becomes
            // "05", and minutes "67" become "07".
            if (MioConv.ToInt(hourParts[0]) > ch)
                hourParts[0] = "0" + hourParts[0].Substring(hourParts[0].Length - 1, 1);

            int minutos = 0;
            // Without a minutes field, the text is left as it is.
            if (hourParts.Length <= 1)
                return;
            int.TryParse(hourParts[1], out minutos);
            hourParts[1] = string.Format("{0:00}", minutos);
            if (MioConv.ToInt(hourParts[1]) > cm)
                hourParts[1] = "0" + hourParts[1].Substring(hourParts[1].Length - 1, 1);

            if (hourParts.Length == 3)
            {
                int segundos;
                int.TryParse(hourParts[2], out segundos);
                hourParts[2] = string.Format("{0:00}", segundos);
                if (MioConv.ToInt(hourParts[2]) > cs)
                    hourParts[2] = "0" + hourParts[2].Substring(hourParts[2].Length - 1, 1);
            }

            s = hourParts[0] + ":" + hourParts[1];
            // The seconds field is written only when the format has one.
            if (_dt_hasSeconds)
                s = s + ":" + string.Format("{0:00}", Convert.ToInt32(hourParts[2]));
            
            this.Text = s;
            _internalTextChange = false;
            
        }

        private void InputDateTime(char c)
        {
            int partSelected = MioConv.ToInt( this.Text.Substring(this.SelectionStart, this.SelectionLength));
            
            // Only digits 0-9 (codes 48-57) change the value; every key, digit or not, ends by
            // reselecting the current field.
            if (c >=48 && c <= 57)
            {
                SetDateTimeValue(c.ToString());
            }
            SelectPartFromHour(null);
        }
        /// <summary>
        /// Formats zero through MioConv.ToStr and takes '.' if the result contains one, otherwise
        /// ','. In design mode it is always '.'.
        /// </summary>
        private void SetDecimalPoint()
        {
            if ((this.DesignMode) || (MioEnv.InDesignMode))
            {
                this._decimalPoint = '.';
            }
            else
            {
                decimal a = 0;
                a = Math.Round(a, 2);
                string s = MioConv.ToStr(a); 
                if (s.IndexOf('.') != -1)
                    this._decimalPoint = '.';
                else
                    this._decimalPoint = ',';
            }
        }
        private char GetDecimalPoint()
        {
            return _decimalPoint;
        }
        /// <summary>
        /// Calling InputReal with 'z', which is neither a digit nor a separator, only reformats the
        /// text and reselects the active part.
        /// </summary>
        private void SelectPartFromNumber()
        {
            if (DataType != DataTypes._decimal && DataType != DataTypes._double)
                return;
            InputReal('z');
        }
        /// <summary>
        /// Runs on every KeyDown of an _int box. Delete removes the character after the caret, and
        /// the empty catch ignores a caret at the end. For any key, the text is then renormalised
        /// through MioConv.ToInt and ToStr.
        /// </summary>
        private void SetValueDeleteInt(KeyEventArgs e)
        {
            if (DataType != DataTypes._int)
                return;

            string s = this.Text;
            if (e.KeyCode == Keys.Delete)
            {
                e.Handled = true;
                try
                {
                    s = s.Substring(0, SelectionStart) + s.Substring(SelectionStart + 1);
                }
                catch { }    
            }
            this.Text = MioConv.ToStr(MioConv.ToInt(s));
        }
        private void SetValueDelete(KeyEventArgs e)
        {
            if (DataType != DataTypes._decimal && DataType != DataTypes._double)
                return;

            // Every key is marked handled, so arrows never move the caret natively; the selected
            // part, not the caret, drives editing.
            e.Handled = true;

            int selected = MioConv.ToInt(this.SelectedText);
            string s = Text;

            int pos = this.SelectionStart + this.SelectionLength - 1;
            int partSelected = MioConv.ToInt(s.Substring(this.SelectionStart, this.SelectionLength));
            int starts = this.SelectionStart;
            int length = this.SelectionLength;


            // With nothing selected, no key has any effect.
            if (this.SelectionLength == 0)
                return;
            bool d = false;
            if (e.KeyCode == Keys.Delete)
            {

                // Delete on the integer part replaces the selected digits with a single 0 and
                // clears the sign: "123.45" with "123" selected gives "0.45" with the "0"
                // selected. On the decimal part, Delete keeps only the text before the separator.
                if (_numeric_part == Numeric_Part.Int)
                {
                    valueIsNegative = false;
                    s = "0" + s.Substring(pos + 1);
                    length = 1;
                }
                else
                    s = s.Substring(0, this.SelectionStart - 1);
            }
            else if (e.KeyCode == Keys.Back)
            {
                if (_numeric_part == Numeric_Part.Int)
                {
                    // Backspace on a non-zero integer part removes its last digit and reformats:
                    // "123.45" becomes "12.45" before MioConv.ToStr.
                    if (Math.Abs(partSelected) > 0)
                    {
                        s = s.Substring(0, pos) + s.Substring(pos + 1);
                        s = MioConv.ToStr(MioConv.ToDouble(s));
                        d = true;
                    }
                }
                else
                {
                    // Backspace on the decimal part zeroes the rightmost non-zero selected digit:
                    // "0.45" becomes "0.40", then "0.00".
                    while(!d && pos >= this.SelectionStart)
                    {
                        if (s.Substring(pos, 1) != "0")
                        {
                            s = s.Substring(0, pos) + "0" + s.Substring(pos + 1);
                            d = true;
                        }
                        pos--;
                    }
                }

                // When nothing could be removed (integer part 0, or decimals all zero), Backspace
                // moves to the other part instead.
                if (!d)
                {
                    _numeric_part = (_numeric_part == Numeric_Part.Decimal ? Numeric_Part.Int : Numeric_Part.Decimal);
                    this.InputReal('z');
                    return;
                }
                if (MioConv.ToDecimal(s) == 0)            
                    valueIsNegative = false;

            }
            else if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Right)
            {
                // Left and Right toggle between the integer and decimal parts.
                _numeric_part = (_numeric_part == Numeric_Part.Decimal ? Numeric_Part.Int : Numeric_Part.Decimal);
                this.InputReal('z');
                return;
            }
            this.Text = s;
            this.SelectionStart = starts;
            this.SelectionLength = length;
        }

        private void SetValue(KeyPressEventArgs e)
        {
            // A null event becomes a space, which each input routine treats as no new character,
            // so it only reformats.
            char c = e == null ? ' ' : e.KeyChar;
            // Typed types mark the key handled so the native TextBox never inserts it, and the
            // routine rebuilds Text itself; _string leaves the key alone.
            switch (DataType)
            {
                case DataTypes._int:
                    if (e != null)
                        e.Handled = true;
                    InputInt(c);
                    break;
                case DataTypes._long:
                    if (e != null)
                        e.Handled = true;
                    InputLong(c);
                    break;
                case DataTypes._double:
                case DataTypes._decimal:
                    if (e != null)
                        e.Handled = true;
                    InputReal(c);
                    break;
                case DataTypes._dateTime:
                    if (e != null)
                        e.Handled = true;
                    InputDateTime(c);
                    break;
                case DataTypes._string:
                    break;
            }
        }
        #endregion

        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                // base.Text raises TextChanged synchronously, so OnTextChanged sees the flag and
                // skips FormatText. This applies to any code assigning Text, not only this class.
                SetedByME = true;
                base.Text = value;
                SetedByME = false;
            }
        }

        private void SetNegativeNumber(ref string value, string previousValue, char c)
        {
            // Character 45 is '-'; each press flips the sticky sign before the value is checked.
            bool changeToNegative = (c == 45);
            if (changeToNegative) this.valueIsNegative = !this.valueIsNegative;
            // A value that MioConv.ToInt reads as 0 gets no sign change, though the flag has
            // already flipped.
            if (MioConv.ToInt(value) == 0) return;
                                    
            if (valueIsNegative)
                value = "-" + value;
            else
                value = value.Replace("-", "");

            // If the text already carried a '-' and another was prefixed, the later of the two is
            // removed: "--5" becomes "-5".
            int lastPos = value.LastIndexOf("-");
            if (lastPos != value.IndexOf("-") && lastPos != -1)
            {
                value = value.Substring(0, lastPos) + value.Substring(lastPos + 1);
            }

        }

        private void InputInt(char c)
        {
            // When the whole text is selected, a typed digit or Backspace starts from empty, so
            // the digit replaces the value.
            bool tudoSelecionado = (SelectedText.Length == Text.Length);

            string s = Text, txtAntigo = s;
            int valor = MioConv.ToInt(Text);

            if (!((c >= 48 && c <= 57) || c == 8) || c == 45)
            {
            }
            else
            {
                if (tudoSelecionado)
                    s = "";

                // Digits are always appended at the end regardless of the caret, and not at all
                // once the text is 9 characters long. Backspace removes the character before the
                // caret.
                if (c >= 48 && c <= 57 && this.TextLength != 9)
                {
                    s += c.ToString();
                }
                else if (c == 8)
                {
                    if (s.Length > 0 && (SelectionStart - 1) >= 0)
                        s = s.Remove(SelectionStart - 1, 1);
                }
                if (c == 45)
                {
                    if (s.IndexOf('-') == 0) 
                        s = s.Replace('-',(char)0);
                    else
                        s = "-" + s;
                }
            }

            // Round-tripping through MioConv normalises the text; any other character leaves the
            // value unchanged and only reformats it.
            s = MioConv.ToStr(MioConv.ToInt(s));
            SetNegativeNumber(ref s, txtAntigo, c);
            Text = s;
            
            // An empty result becomes a selected "0", so the next digit finds everything selected
            // and replaces it.
            if (Text.Length == 0)
            {
                Text = "0";
                SelectionStart = 0;
                SelectionLength = 1;
            }
            else
                SelectionStart = Text.Length;
        }

        /// <summary>
        /// Works like InputInt, but with a 19-character limit and parsing through MioConv.ToLong.
        /// Backspace always removes the last character, wherever the caret is.
        /// </summary>
        private void InputLong(char c)
        {
            bool tudoSelecionado = (SelectedText.Length == Text.Length);

            string s = Text, txtAntigo = s;
            int valor = MioConv.ToInt(Text);

            if (!((c >= 48 && c <= 57) || c == 8) || c == 45)
            {
            }
            else
            {
                if (tudoSelecionado)
                    s = "";

                if (c >= 48 && c <= 57 && this.TextLength != 19)
                {
                    s += c.ToString();
                }
                else if (c == 8)
                {
                    if (s.Length > 0)
                        s = s.Substring(0, s.Length - 1);
                }
                if (c == 45)
                {
                    if (s.IndexOf('-') == 0)
                        s = s.Replace('-', (char)0);
                    else
                        s = "-" + s;
                }
            }
            
            s = MioConv.ToStr(MioConv.ToLong(s));
            SetNegativeNumber(ref s, txtAntigo, c);
            Text = s;

            if (Text.Length == 0)
            {
                Text = "0";
                SelectionStart = 0;
                SelectionLength = 1;
            }
            else
                SelectionStart = Text.Length;
        }

        public int DecimalPlaces
        {
            get
            {
                if (_DecimalPlaces < 0)
                    _DecimalPlaces = 2;
                return _DecimalPlaces;
            }
            set { _DecimalPlaces = value; }
        }

        private void InputReal(char c)
        {
            // The separator joined below is the one MioConv.ToDecimal reads (',' in Portuguese).
            SetDecimalPoint();
            string s = Text;
            string txtAntigo = s;
            int pos = 0;
            int _pos = 0;
            decimal inputedValue = 0;
            string decimalPart = "";
            // The text is normalised to DecimalPlaces digits, then split into the integer part
            // numeric (truncated) and the decimal digits as a whole number dec.
            if (DataType == DataTypes._double)
                s = MioConv.ToStr(MioConv.ToDouble(s), DecimalPlaces);
            else if (DataType == DataTypes._decimal)
                s = MioConv.ToStr(MioConv.ToDecimal(s), DecimalPlaces);

            double v = Math.Round(MioConv.ToDouble(s), DecimalPlaces);
            decimal numeric = (decimal)Math.Round((Math.Truncate(v)), 0);
            decimal dec;
            try
            {
                // For 12.45, 12.45 % 12 = 0.45, and times 10 that is 4.5; for 0.45, dec starts at
                // 0.45. The loop below multiplies by 10 until the value is whole, giving 45 in
                // both cases. Negative values give a positive dec.
                if (numeric == 0)
                    dec = (decimal)v;                
                else
                    dec = Math.Round(((decimal)(v) % (numeric)) * 10, 2);
                if (dec < 0) dec = Math.Abs(dec);
            }
            catch { dec = 0; }
         
            while (dec != 0 && Math.Truncate(dec) != dec) dec *= 10;
            numeric = Math.Round(numeric, 0);
            // Codes 44 and 46 (',' and '.') switch between the integer and decimal parts.
            if (c == 44 || c == 46)
            {
                _numeric_part = (_numeric_part == Numeric_Part.Decimal ? Numeric_Part.Int : Numeric_Part.Decimal);
            }
            else if (c >= 48 && c <= 57)
            {
                switch (_numeric_part)
                {
                    case Numeric_Part.Decimal:
                        // A full decimal part rejects the digit: with 2 places, dec must be below
                        // 10. So from "12.00", typing 4 then 5 gives "12.04" then "12.45", and a
                        // further digit is ignored.
                        if (dec*10 % 10 != 0 || dec >= (decimal)Math.Pow(10, DecimalPlaces - 1)) return;
                        if (dec >= (decimal)Math.Pow(10, DecimalPlaces - 1))
                            dec = ((dec / 10) % Math.Truncate(dec / 10)) * 10;
                        decimal.TryParse(c.ToString(), out inputedValue);
                        dec = (dec * 10) + inputedValue;
                        if (dec == 0 && c - 48 == 0)
                            decimalZeroInserted = true;
                        else
                            decimalZeroInserted = false;
                      
                        break;
                    case Numeric_Part.Int:
                    default:
                        decimal.TryParse(c.ToString(), out inputedValue);
                        // Integer digits are appended: 12 with 3 typed gives 123.
                        numeric = ConcatenateNumerics(numeric, inputedValue);
                        break;
                }
                // The decimal digits are left-padded to DecimalPlaces (4 becomes "04") and joined
                // to the integer part with the current separator before MioConv reparses them.
                decimalPart = dec.ToString("0".PadLeft(this.DecimalPlaces, '0')).PadLeft(DecimalPlaces, '0');
                s = MioConv.ToStr(MioConv.ToDecimal((numeric.ToString() + _decimalPoint.ToString() + decimalPart)), DecimalPlaces);                
            }

            // Every character, even one that matched no branch such as 'z' or a space, ends with a
            // reformat, the sign reapplied and the active part reselected.
            if (DataType == DataTypes._decimal)
                s = MioConv.ToStr(MioConv.ToDecimal(s), DecimalPlaces);
            else
                s = MioConv.ToStr(MioConv.ToDouble(s), DecimalPlaces);
            SetNegativeNumber(ref s, txtAntigo, c);
            Text = s;
            
            pos = s.IndexOf(_decimalPoint);  
           
            // Without a separator in the text, the selection is left unchanged. Otherwise the
            // integer part selects from the start up to the separator, and the decimal part
            // selects DecimalPlaces characters after it.
            if (pos == -1) return;
            this.SelectionStart = _numeric_part == Numeric_Part.Int ? _pos : pos + 1;
            this.SelectionLength = _numeric_part == Numeric_Part.Int ? pos : DecimalPlaces;             
        }

        private int ConcatenateNumerics(decimal num1, decimal num2)
        {
            string s = Convert.ToInt32(num1).ToString() + Convert.ToInt32(num2).ToString();
            int result;
            // If the joined digits exceed the int range, parsing fails and num1 is returned, so
            // the integer part stops growing.
            return int.TryParse(s, out result)?result:Convert.ToInt32(num1);
        }
        #region Databind
        public void DataBind(Object source, string propertyName)
        {
            // Replaces any earlier binding; BindForce and OnEnabledChanged act only once one
            // exists.
            _myBind = new MioTextBoxBind(this, source, propertyName);
        }
        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            // While bound, the enabled state is passed through BindingHelper.VerificaBloqueio with
            // the bound source and property, and its result becomes the new Enabled.
            if (this.MyBind != null)
                this.Enabled = QuabeLor.Forms.NewForms.BindingHelper.VerificaBloqueio(this.Enabled, MyBind.DataSource, MyBind.PropertyName);
        }
        public void BindForce() 
        {
            if (_myBind != null)
                _myBind.DataBingSet();
        }
	    #endregion

        #region Private_Sundries
        private bool _internalTextChange = false;
		char _decimalPoint;
        private Color _originalBackColor = Color.Transparent;
        private DOnSearchDelay _onSearchDelay;   
        bool _dt_hasSeconds = false;
        private Timer _timerDelay;
		
        /// <summary>
        /// Field indexes used by SelectPartFromHour; multiplied by 3, they give the selection
        /// start.
        /// </summary>
        enum Hour_Part
        {
            Hour = 0, Minute = 1, Second = 2
        }
        enum Numeric_Part
        {
            Int = 0, Decimal = 1
        }
        #endregion

        /// <summary>
        /// Every alias equals one of the six base values, so an alias such as Moeda or Money
        /// behaves exactly like _decimal in every switch on DataType.
        /// </summary>
        public enum DataTypes
        {
            _string = 0, _int = 1, _long = 2, _double = 3, _decimal = 4, _dateTime = 5,
            String = _string,
            Text = _string,
            Money = _decimal,
            Texto = _string,
            ALFAN = _string,
            Double = _double,
            Normal = _string,
            Inteiro = _int,
            Hora = _dateTime,
            None = _string,
            Default = _string, longText = _string, AlphaNumeric = _string,
            Int = _int, Integer = _int, Numeric = _double, Moeda = _decimal, Decimal = _decimal
        }
    }
}

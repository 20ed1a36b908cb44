/*
 * On-screen keypad for entering a money amount, with two panels sharing the same space: a numeric
 * panel that builds the amount digit by digit, and a money panel whose buttons add fixed
 * denominations to a running total. The amount is held as two digit strings, the integer and
 * decimal parts, capped at three and two digits. Valor parses them back into a decimal, and the
 * display shows that value after every change. Each button carries a MoneyKeyboardBotTag saying
 * whether a press sends a key code or adds a value, and presses on the physical keyboard go
 * through the same Key routine. Confirm and cancel are reported through OnOk and OnCancel, and the
 * host then reads Valor.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Strings;
using System.Drawing;
using QuabeLor.Forms;
using QuabeLor.Forms.Common;

namespace QuabeLor.Forms.Keyboards
{
    public class MoneyKeyboard : UserControl
    {
        public delegate void EventOnOk(object sender);
        public delegate void EventOnCancel(object sender);

        private enum Panels
        {
            Numeric,
            Money,
        }

        int botSize = 75;
        int botMargin = 3;
        Image botBackImage = null;
        Panels activePanel;
        /// <summary>
        /// Integer digits without leading zeros; an empty string means zero.
        /// </summary>
        string vi = "";
        /// <summary>
        /// Decimal digits as typed; an empty string means there is no fraction.
        /// </summary>
        string vd = "";
        int maxDecimalPlaces = 2;
        int maxIntegerPlaces = 3;

        /// <summary>
        /// Set by the '.' key; while it is true, typed digits and backspace act on the decimal
        /// part.
        /// </summary>
        bool decimalActive = false;


        public MoneyKeyboard() : this(null){}
        public MoneyKeyboard(Image botBackImage)
        {
            this.botBackImage = botBackImage;
            // InitPanels must run before Reset, because Reset refreshes the display label that
            // InitPanels creates.
            InitPanels();
            Reset();
            this.KeyPress += new KeyPressEventHandler(MoneyKeyboard_KeyPress);
        }

        private void Reset()
        {
            ResetValor();
            activePanel = Panels.Numeric;
            ShowPanel();
        }
        /// <summary>
        /// Only the panel named by activePanel stays visible; any value other than Money shows the
        /// numeric panel.
        /// </summary>
        private void ShowPanel()
        {
            panelNum.Visible = false;
            panelMoney.Visible = false;

            switch (activePanel)
            {
                case Panels.Money: panelMoney.Visible = true; break;
                default: panelNum.Visible = true; break;
            }
        }
        private void SwitchPanel() 
        {
            switch (activePanel)
            {
                case Panels.Numeric: activePanel = Panels.Money; break;
                default: activePanel = Panels.Numeric; break;
            }
            // Switching panels discards the amount entered so far.
            ResetValor();
            ShowPanel();
        }



        #region Componentes
        Panel panelNum;
        Panel panelMoney;
        Panel panelDysplay;
        Label labelDisplay;
        private void InitPanels()
        {
            InitPanelNum();
            InitPanelMoney();

            // The control takes the width of the wider panel before InitDisplay runs, because
            // InitDisplay sizes the display to this width.
            this.Width = panelNum.Width;
            if (this.Width < panelMoney.Width) this.Width = panelMoney.Width;

            InitDisplay();

            // The height is the taller panel plus the display and a 5-pixel gap. Each panel is 3
            // by 5 buttons of 75 pixels with 3-pixel margins, so it is 231 by 387, and the control
            // is 231 by 442.
            this.Height = panelNum.Height;
            if (panelMoney.Height > this.Height) this.Height = panelMoney.Height;
            int displayTopLeft = panelDysplay.Height + 5;
            this.Height += displayTopLeft;

            // Each panel is centred in the area below the display; with the sizes above, both
            // panels land at left 0, top 55.
            panelNum.Left = (this.Width - panelNum.Width) / 2;
            panelNum.Top = (((this.Height - displayTopLeft) - panelNum.Height) / 2) + displayTopLeft;
            panelMoney.Left = (this.Width - panelMoney.Width) / 2;
            panelMoney.Top = (((this.Height - displayTopLeft) - panelMoney.Height) / 2) + displayTopLeft;
        }
        private void InitPanelNum()
        {
            panelNum = new Panel();


            NewBot(panelNum, 0, 0, "1", '1');
            NewBot(panelNum, 1, 0, "2", '2');
            NewBot(panelNum, 2, 0, "3", '3');

            NewBot(panelNum, 0, 1, "4", '4');
            NewBot(panelNum, 1, 1, "5", '5');
            NewBot(panelNum, 2, 1, "6", '6');

            NewBot(panelNum, 0, 2, "7", '7');
            NewBot(panelNum, 1, 2, "8", '8');
            NewBot(panelNum, 2, 2, "9", '9');

            NewBotIcon(panelNum, 0, 3, CalteviaResources.Apagar, Properties.Resources.botCleanIcon, keyDelete);
            NewBot(panelNum, 1, 3, "0", '0');
            NewBot(panelNum, 2, 3, ".", '.');

            NewBotIcon(panelNum, 0, 4, CalteviaResources.Modo, Properties.Resources.botMoneyIcon, 'm');
            NewBotIcon(panelNum, 1, 4, CalteviaResources.Ok, Properties.Resources.botOkIcon, keyEnter);
            NewBotIcon(panelNum, 2, 4, CalteviaResources.Cancel, Properties.Resources.botCancelIcon, keyEsc);

            panelNum.Visible = false;

            this.Controls.Add(panelNum);
        }
        private void InitPanelMoney()
        {
            panelMoney = new Panel();

            // Money buttons are tagged with a decimal, so a press adds that amount through
            // AddValor(decimal).
            NewBot(panelMoney, 0, 0, "50", 50);
            NewBot(panelMoney, 1, 0, "20", 20);
            NewBot(panelMoney, 2, 0, "10", 10);

            NewBot(panelMoney, 0, 1, "5", 5);
            NewBot(panelMoney, 1, 1, "2", 2);
            NewBot(panelMoney, 2, 1, "1", 1);

            NewBot(panelMoney, 0, 2, "0.50", 0.50M);
            NewBot(panelMoney, 1, 2, "0.20", 0.20M);
            NewBot(panelMoney, 2, 2, "0.10", 0.10M);

            NewBotIcon(panelMoney, 0, 3, CalteviaResources.Apagar, Properties.Resources.botCleanIcon, keyDelete);
            NewBot(panelMoney, 1, 3, "0.05", 0.05M);
            NewBot(panelMoney, 2, 3, "0.01", 0.01M);

            NewBotIcon(panelMoney, 0, 4, CalteviaResources.Modo, Properties.Resources.botMoneyIcon, 'm');
            NewBotIcon(panelMoney, 1, 4, CalteviaResources.Ok, Properties.Resources.botOkIcon, keyEnter);
            NewBotIcon(panelMoney, 2, 4, CalteviaResources.Cancel, Properties.Resources.botCancelIcon, keyEsc);

            panelMoney.Visible = false;

            this.Controls.Add(panelMoney);
        }
        private void InitDisplay()
        {
            panelDysplay = new Panel();
            panelDysplay.Width = this.Width;
            panelDysplay.Height = 50;
            panelDysplay.Left = 0;
            panelDysplay.Top = 0;
            panelDysplay.BorderStyle = BorderStyle.FixedSingle;
            panelDysplay.BackColor = Color.White;


            int left = 2;
            labelDisplay = new Label();
            labelDisplay.AutoSize = false;
            labelDisplay.Left = left;
            labelDisplay.Top = left;
            labelDisplay.Width = panelDysplay.Width - left * 2;
            labelDisplay.Height = panelDysplay.Height - left * 2;
            labelDisplay.TextAlign = ContentAlignment.MiddleRight;
            // The font size is half the label height, which gives 23 for the 46-pixel label.
            labelDisplay.Font = new Font("Arial", labelDisplay.Height / 2, FontStyle.Bold);
            labelDisplay.ForeColor = Color.Black;

            panelDysplay.Controls.Add(labelDisplay);
            this.Controls.Add(panelDysplay);
        }
        private void RefreshDisplay()
        {
            labelDisplay.Text = CalteviaConv.ToStr(Valor);
        }

        private Button NewBot(Panel panel, int x, int y, string texto, char key){
            Button bot = NewBot(panel, x, y, texto);
            bot.Tag = new MoneyKeyboardBotTag(key);
            return bot;
        }
        private Button NewBot(Panel panel, int x, int y, string texto, decimal value){
            Button bot = NewBot(panel, x, y, texto);
            bot.Tag = new MoneyKeyboardBotTag(value);
            return bot;
        }
        private Button NewBot(Panel panel, int x, int y, string texto)
        {
            Button bot = new Button();
            bot.BackgroundImage = botBackImage;
            bot.BackgroundImageLayout = ImageLayout.Stretch;

            bot.TextAlign = ContentAlignment.MiddleCenter;
            // Labels longer than three characters, such as "0.50", get a smaller font so they fit
            // the 75-pixel button.
            if (texto.Length > 3) bot.Font = new Font("Arial", 12, FontStyle.Bold);
            else bot.Font = new Font("Arial", 20, FontStyle.Bold);

            bot.ForeColor = Color.Black;
            bot.Text = texto;

            bot.Size = new Size(botSize, botSize);
            // The position is the grid cell times the button size plus the margin; for example,
            // column 2, row 4 sits at (156, 312).
            bot.Location = new Point(x * (botSize + botMargin), y * (botSize + botMargin));

            // Each button grows its panel to cover itself, so a panel's final size comes from its
            // last row and column.
            if (panel.Width < ( bot.Left + bot.Width)) panel.Width = bot.Left + bot.Width;
            if (panel.Height < ( bot.Top + bot.Height)) panel.Height = bot.Top + bot.Height;

            panel.Controls.Add(bot);

            bot.Click += new EventHandler(bot_Click);

            return bot;
        }
        private CalteviaBotao NewBotIcon(Panel panel, int x, int y, string texto, Icon icon)
        {
            CalteviaBotao bot = new CalteviaBotao();
            bot.Formato = CalteviaBotao.Formatos.Quadrado_75;
            bot.BackgroundImage = botBackImage;
            bot.BackgroundImageLayout = ImageLayout.Stretch;
            bot.Size = new Size(botSize, botSize);
            bot.Location = new Point(x * (botSize + botMargin), y * (botSize + botMargin));
            bot.Icone = icon;
            bot.Text = texto;

            if (panel.Width < ( bot.Left + bot.Width)) panel.Width = bot.Left + bot.Width;
            if (panel.Height < ( bot.Top + bot.Height)) panel.Height = bot.Top + bot.Height;

            panel.Controls.Add(bot);

            bot.Click += new EventHandler(bot_Click);

            return bot;
        }
        /// <summary>
        /// Only this overload tags the button; bot_Click ignores a button made by the untagged
        /// overload.
        /// </summary>
        private CalteviaBotao NewBotIcon(Panel panel, int x, int y, string texto, Icon icon, char key)
        {
            CalteviaBotao bot = NewBotIcon(panel, x, y, texto, icon);
            bot.Tag = new MoneyKeyboardBotTag(key);
            return bot;
        }
        #endregion



        #region Teclas

        void bot_Click(object sender, EventArgs e)
        {
            Button bot = (Button)sender;
            if (bot.Tag == null) return;

            MoneyKeyboardBotTag tag = (MoneyKeyboardBotTag)bot.Tag;
            // A tag in Key mode goes through the same routine as a physical key press, and a tag
            // in Value mode adds its amount directly.
            switch (tag.Mode)
            {
                case MoneyKeyboardBotTag.Modes.Key: Key(tag.Key); break;
                case MoneyKeyboardBotTag.Modes.Value: AddValor(tag.Value); break;
            }
        }

        #region Keys
        /// <summary>
        /// Backspace has no on-screen button and arrives only from the physical keyboard through
        /// KeyPress.
        /// </summary>
        private char keyBackSpace { get { return (char)8; } }
        private char keyDelete { get { return 'x'; } }
        private char keyEnter { get { return (char)13; } }
        private char keyEsc { get { return (char)27; } }
        #endregion

        #region KeyHandle
        /// <summary>
        /// Mode, clear, OK and cancel work on either panel, while digits, '.' and backspace are
        /// ignored unless the numeric panel is showing. Because KeyPress also feeds this method,
        /// typing 'x' or 'm' on the keyboard clears the amount or switches panels.
        /// </summary>
        private void Key(char key)
        {
            if (key == 'm'){ SwitchPanel();}
            else if (key == keyDelete){ ResetValor(); }
            else if (key == keyEnter) { RaiseOnOk(); }
            else if (key == keyEsc){ RaiseOnCancel(); }
            else
            {
                //Painel Numeric
                if (activePanel != Panels.Numeric) return;

                // key is a char, so this call resolves to AddValor(char); the decimal overload
                // would add the character's code instead.
                if (key >= '0' && key <= '9'){AddValor(key);}
                else if (key == '.'){ decimalActive = true;}
                else if (key == keyBackSpace){ DeleteValor(); }
            }
        }

        private void MoneyKeyboard_KeyPress(object sender, KeyPressEventArgs e)
        {
            Key(e.KeyChar);
            // Every key is marked handled, whether or not Key acted on it.
            e.Handled = true;
        }
        #endregion
        #endregion

        #region Valor
        /// <summary>
        /// Obtem o valor
        /// </summary>
        private decimal GetValor()
        {
            // Each digit is parsed as its character code minus 48. For example, vi "12" and vd
            // "05" give 12 and 5; the 5 is divided by 10 once per decimal digit to become 0.05, so
            // the result is 12.05.
            decimal conv_vi = 0;
            decimal conv_vd = 0;
            
            string ss = vi;
            while (ss.Length > 0)
            {
                conv_vi = conv_vi * 10 + (byte)ss[0] - 48;
                ss = ss.Substring(1);
            }
            ss = vd;
            while (ss.Length > 0)
            {
                conv_vd = conv_vd * 10 + (byte)ss[0] - 48;
                ss = ss.Substring(1);
            }
            for (int i = 0; i < vd.Length; i++) conv_vd = conv_vd / 10;
            return conv_vi + conv_vd;
        }
        /// <summary>
        /// Splits the decimal's text at the first character that is neither a digit nor '-', so
        /// either decimal separator works, and the sign is dropped. For example, 12.3 gives vi "12"
        /// and vd "3", and a part that is just "0" becomes empty.
        /// </summary>
        private void ConvValor(decimal d)
        {
            string ss = d.ToString();
            vi = "";
            vd = "";

            bool decimais = false;
            while (ss.Length > 0)
            {
                if (ss[0] == '-'){}
                else if (ss[0] >= '0' && ss[0] <= '9') { if (decimais) vd += ss[0].ToString(); else vi += ss[0].ToString(); }
                else decimais = true;
                ss = ss.Substring(1);
            }

            if (vi == "0") vi = "";
            if (vd == "0") vd = "";
        }

        /// <summary>
        /// Obtem o valor
        /// </summary>
        public decimal Valor
        {
            get { return GetValor(); }
        }

        /// <summary>
        /// Adiciona um valor
        /// </summary>
        private void AddValor(decimal value)
        {
            // Keeps the old strings so that a part growing past its limit can fall back. The two
            // parts are checked separately: 999 plus 50 gives 1049, whose four-digit integer part
            // reverts to "999" while the empty decimal part is kept.
            string temp_vi = vi;
            string temp_vd = vd;
            decimal d = GetValor();
            d += value;
            ConvValor(d);
            if (vi.Length > maxIntegerPlaces) vi = temp_vi;
            if (vd.Length > maxDecimalPlaces) vd = temp_vd;
            RefreshDisplay();
        }
        /// <summary>
        /// Adiciona um valor
        /// </summary>
        private void AddValor(char key)
        {
            string temp_vi = vi;
            string temp_vd = vd;
            // In decimal mode a '0' is appended only as the first decimal digit, so "05" can be
            // entered for 0.05 but "5" stays "5". In integer mode a leading '0' is dropped, which
            // keeps vi free of leading zeros.
            if (decimalActive)
            {
                if (key != '0' || temp_vd.Length == 0) temp_vd += key.ToString();
            }
            else
            {
                if (temp_vi.Length > 0 || key != '0') temp_vi += key.ToString();
            }
            // A digit beyond three integer or two decimal places is ignored; for example, vi "123"
            // followed by '4' stays "123".
            if (temp_vi.Length > maxIntegerPlaces) temp_vi = vi;
            if (temp_vd.Length > maxDecimalPlaces) temp_vd = vd;

            vi = temp_vi;
            vd = temp_vd;
            RefreshDisplay();
        }
        /// <summary>
        /// Delete o ultimo valor
        /// </summary>
        private void DeleteValor()
        {
            // Removes the last digit of the part being typed; decimal mode stays on even when the
            // decimal part becomes empty.
            if (decimalActive)
            {
                if (vd.Length > 0) vd = vd.Substring(0, vd.Length - 1);
            }
            else
            {
                if (vi.Length > 0) vi = vi.Substring(0, vi.Length - 1);
            }
            RefreshDisplay();
        }
        /// <summary>
        /// Reset
        /// </summary>
        private void ResetValor()
        {
            vi = "";
            vd = "";
            // Also leaves decimal mode, so the next digits go to the integer part.
            decimalActive = false;
            RefreshDisplay();
        }
        #endregion








        #region Eventos
        //Evento Base OnOK
        public event EventOnOk OnOk;
        /// <summary>
        /// Listeners are called synchronously with this control as the sender; if none are
        /// attached, the press does nothing.
        /// </summary>
        private void RaiseOnOk()
        {
            if (OnOk != null) OnOk(this);
        }
        //Evento Base OnCancel
        public event EventOnCancel OnCancel;
        private void RaiseOnCancel()
        {
            if (OnCancel != null) OnCancel(this);
        }
        #endregion
    }

    /// <summary>
    /// Button payload in which Mode says whether Key or Value is meaningful; the other field keeps
    /// its default.
    /// </summary>
    class MoneyKeyboardBotTag
    {
        public enum Modes
        {
            Key,
            Value,
        }

        private Modes mode;
        private char key;
        private decimal value;

        public MoneyKeyboardBotTag(char key)
        {
            this.mode = Modes.Key;
            this.key = key;
        }
        public MoneyKeyboardBotTag(decimal value)
        {
            this.mode = Modes.Value;
            this.value = value;
        }

        public Modes Mode { get { return mode; } }
        public char Key { get { return key; } }
        public decimal Value { get { return value; } }
    }
}

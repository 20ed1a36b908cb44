/*
 * Panel with a masked display and a keypad for entering a PIN of at most four digits. The
 * constructor builds the display and the buttons, then lays them out with the display across the
 * top and the keypad below it. Each button carries a BotTag holding a key code. Button clicks and
 * the public Key method share one path that clears the entry, appends a digit, or raises OnOk or
 * OnCancel. The digits are kept in _valor and shown only as asterisks.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Strings;
using System.Drawing;
using QuabeLor.Forms.Common;

namespace QuabeLor.Forms.Keyboards
{
    public class PinKeyboard : Panel
    {
        public delegate void EventOnOk(Object sender);
        public delegate void EventOnCancel(Object sender);

        private string _valor;
        private Panel panelDysplay;
        private Label labelDisplay;
        private Panel panelBots;
        int botSize = 75;
        int botMargin = 3;
        Image botBackImage = null;

        public PinKeyboard()
        {
            _valor = "";
            InitPanel();
        }


        public string Valor
        {
            get { return _valor; }
            set { SetValor(value); } 
        }
        private void SetValor(string value)
        {
            // Values that are null or longer than four characters are silently ignored, and
            // shorter strings are accepted without checking that they are digits.
            if (value == null || value.Length > 4) return;
            _valor = value;
            RefreshDisplay();
        }
        private void RefreshDisplay()
        {
            // A call made before the label exists only stores the value.
            if (labelDisplay == null) return;
            string display = "";
            // Adds one " *" per character and then removes the leading space, so three digits show
            // as "* * *".
            for (int i = 0; i < _valor.Length; i++) display += " *";
            if (display.Length > 0) display = display.Substring(1);
            labelDisplay.Text = display;
        }





        #region Desenho
        private void InitPanel()
        {
            InitPanelDisplay();
            InitPanelBots();
            ResizePanel();
        }
        private void ResizePanel()
        {
            // The order matters: the width comes from the keypad, the display sizes itself to that
            // width, the height then adds the display, and only after that can the keypad be
            // placed at the bottom. With a 231 by 387 keypad and a 40-pixel display, the panel is
            // 231 by 432 and the keypad sits at top 45.
            this.Width = panelBots.Width;
            ResizePanelDisplay();
            this.Height = panelBots.Height + panelDysplay.Height + 5;
            ResizePanelBots();
        }

        private void InitPanelDisplay()
        {
            panelDysplay = new Panel();
            panelDysplay.BorderStyle = BorderStyle.FixedSingle;
            panelDysplay.BackColor = Color.White;
            this.Controls.Add(panelDysplay);
            InitLabelDisplay();
        }
        private void ResizePanelDisplay()
        {
            panelDysplay.Width = this.Width;
            panelDysplay.Height = 40;
            panelDysplay.Left = 0;
            panelDysplay.Top = 0;
            ResizeLabelDisplay();
        }
        private void InitLabelDisplay()
        {
            labelDisplay = new Label();
            labelDisplay.AutoSize = false;
            labelDisplay.TextAlign = ContentAlignment.MiddleCenter;
            labelDisplay.Font = new Font("Arial", 30, FontStyle.Bold);
            labelDisplay.ForeColor = Color.Black;

            panelDysplay.Controls.Add(labelDisplay);
        }
        private void ResizeLabelDisplay()
        {
            if (labelDisplay == null) return;
            int left = 2;
            labelDisplay.Left = left;
            labelDisplay.Top = left;
            labelDisplay.Width = panelDysplay.Width - left * 2;
            labelDisplay.Height = panelDysplay.Height - left * 2;
        }

        private void InitPanelBots()
        {
            panelBots = new Panel();

            NewBot( panelBots  , 0 , 0 , "1" , '1' );
            NewBot( panelBots  , 1 , 0 , "2" , '2' );
            NewBot( panelBots  , 2 , 0 , "3" , '3' );

            NewBot( panelBots  , 0 , 1 , "4" , '4' );
            NewBot( panelBots  , 1 , 1 , "5" , '5' );
            NewBot( panelBots  , 2 , 1 , "6" , '6' );

            NewBot( panelBots  , 0 , 2 , "7" , '7' );
            NewBot( panelBots  , 1 , 2 , "8" , '8' );
            NewBot( panelBots  , 2 , 2 , "9" , '9' );

            NewBotIcon(panelBots, 0, 3, CalteviaResources.Apagar, Properties.Resources.botCleanIcon, keyDelete);
            NewBot( panelBots  , 1 , 3 , "0" , '0' );
            NewBotIcon(panelBots, 2, 3, CalteviaResources.Cancel, Properties.Resources.botCancelIcon, keyEsc);

            // The OK button spans three columns, 75*3 + 3*2 = 231 pixels, filling the whole bottom
            // row.
            NewBotIcon(panelBots, 0, 4 , 3, CalteviaResources.Ok, Properties.Resources.botOkIcon, keyEnter);

            this.Controls.Add(panelBots);
        }
        private void ResizePanelBots()
        {
            panelBots.Top = this.Height - panelBots.Height;
            panelBots.Left = (this.Width - panelBots.Width) / 2;
        }
        

        private Button NewBot(Panel panel, int x, int y, string texto, char key){
            return NewBot(panel, x, y, 1, texto, key);
        }
        private Button NewBot(Panel panel, int x, int y , int xx, string texto, char key)
        {
            Button bot = new Button();

            bot.TextAlign = ContentAlignment.MiddleCenter;
            if (texto.Length > 3) bot.Font = new Font("Arial", 12, FontStyle.Bold);
            else bot.Font = new Font("Arial", 20, FontStyle.Bold);

            bot.ForeColor = Color.Black;

            BotFill(panel, bot, x, y, xx, texto, key);

            return bot;
        }
        private CalteviaBotao NewBotIcon(Panel panel, int x, int y, string texto, Icon icon, char key)
        {
            return NewBotIcon(panel, x, y, 1, texto, icon, key);
        }
        private CalteviaBotao NewBotIcon(Panel panel, int x, int y, int xx, string texto, Icon icon, char key)
        {
            CalteviaBotao bot = new CalteviaBotao();
            bot.Formato = CalteviaBotao.Formatos.Quadrado_75;
            bot.Icone = icon;
            BotFill(panel, bot, x, y, xx, texto, key);
            return bot;
        }

        private void BotFill(Panel panel, Button bot, int x, int y, int xx, string texto, char key)
        {
            bot.BackgroundImage = botBackImage;
            bot.BackgroundImageLayout = ImageLayout.Stretch;

            bot.Text = texto;
            // The width covers xx buttons plus the xx-1 margins between them; an xx of 1 gives a
            // plain 75-pixel button.
            bot.Width = botSize * xx + botMargin * (xx - 1);
            bot.Height = botSize;
            bot.Location = new Point(x * (botSize + botMargin), y * (botSize + botMargin));
            bot.Tag = new BotTag(key);

            bot.Click += new EventHandler(bot_Click); 
            
            // Each button grows the keypad panel to cover itself, so the panel's size comes from
            // its widest and lowest buttons.
            if (panel.Width < (bot.Left + bot.Width)) panel.Width = bot.Left + bot.Width;
            if (panel.Height < (bot.Top + bot.Height)) panel.Height = bot.Top + bot.Height;

            panel.Controls.Add(bot);
        }

        void bot_Click(object sender, EventArgs e)
        {
            Button bot = (Button)sender;
            if (bot.Tag == null) return;

            // Every button gets a BotTag in BotFill, so the cast holds for all of them.
            BotTag tag = (BotTag)bot.Tag;
            Key(tag.Key);
        }
        #endregion

        #region KEYS
        #region Teclas Especiais

        private char keyBackSpace { get { return (char)8; } }
        private char keyDelete { get { return 'x'; } }
        private char keyEnter { get { return (char)13; } }
        private char keyEsc { get { return (char)27; } }
        #endregion
        /// <summary>
        /// Public so that a host can feed keys directly. A digit is added only while fewer than
        /// four are entered, and any other key, backspace included, is ignored.
        /// </summary>
        public void Key(char key)
        {
            if (key == keyDelete) {SetValor("");}
            else if (key == keyEnter) { RaiseOnOk(); }
            else if (key == keyEsc) { RaiseOnCancel(); }
            else if (key >= '0' && key <= '9' && _valor.Length < 4) SetValor(_valor + key.ToString());
        }
        #endregion



        #region Eventos
        //Evento Base OnOK
        public event EventOnOk OnOk;
        /// <summary>
        /// Listeners are called synchronously with this panel as the sender; the host reads Valor
        /// to get the entered PIN.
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
}

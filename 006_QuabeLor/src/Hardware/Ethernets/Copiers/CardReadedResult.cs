/*
 * Builds the reply frame sent back to a copier after a card read. It is either a menu screen or a
 * no-balance or error screen. The menu screen carries the balance, menu id, menu time, four text
 * lines and sixteen key flags. The (credits, menuId) constructor leaves Error at none, so
 * CreateFrame emits the menu layout, while the (error, message) constructor selects one of the
 * other layouts. Callers fill MenuTime, MenuLines and the key flags through the setters before
 * calling CreateFrame or ToString.
 */
namespace QuabeLor.Hardware.Ethernets.Copiers
{
    public class CardReadedResult
    {
        public enum Errors
        {
            none = 0,
            SemSaldo = 1,
            Other=2,
            CancelMenu = 3,
            SALDOINSUFICIENTE = 4
        }

        /// <summary>
        /// Menu ids (2 digits in the frame) the copier sends back in its menu answer.
        /// </summary>
        public static class Menus
        {
            public const int MenuPrincipal = 0;
            public const int EscolherTipoConta = 1;
            public const int EscolherConta = 2;
        }

        /// <summary>
        /// Stays none (0) when the credits/menu constructor is used, and that is what routes
        /// CreateFrame to the menu layout.
        /// </summary>
        Errors error;
        string errorMsg;
        int credits=0;
        int menuId = 0;
        int menuTime = 0;
        /// <summary>
        /// CreateFrameMenu reads indices 0-3 of menuLines and 0-15 of keys. Arrays assigned through
        /// the setters must be at least that long, or frame building throws
        /// IndexOutOfRangeException.
        /// </summary>
        string[] menuLines = new string[4];
        bool[] keys = new bool[16];

        public CardReadedResult(int credits,int menuId)
        {
            this.credits = credits;
            this.menuId = menuId;
        }

        public CardReadedResult(Errors error, string errorMsg)
        {
            this.error = error;
            this.errorMsg = errorMsg;
        }

        public int Credits
        {
            get { return credits; }
        }
        public int MenuId
        {
            get { return menuId; }
            set { menuId = value; }
        }
        public int MenuTime
        {
            get { return menuTime; }
            set { menuTime = value; }
        }
        public string[] MenuLines
        {
            get { return menuLines; }
            set { menuLines = value; }
        }
        public bool[] Keys
        {
            get { return keys; }
            set { keys = value; }
        }
        public bool Key0
        {
            get { return keys[0]; }
            set { keys[0] = value; }
        }
        public bool Key1
        {
            get { return keys[1]; }
            set { keys[1] = value; }
        }
        public bool Key2
        {
            get { return keys[2]; }
            set { keys[2] = value; }
        }
        public bool Key3
        {
            get { return keys[3]; }
            set { keys[3] = value; }
        }
        public bool Key4
        {
            get { return keys[4]; }
            set { keys[4] = value; }
        }
        public bool Key5
        {
            get { return keys[5]; }
            set { keys[5] = value; }
        }
        public bool Key6
        {
            get { return keys[6]; }
            set { keys[6] = value; }
        }
        public bool Key7
        {
            get { return keys[7]; }
            set { keys[7] = value; }
        }
        public bool Key8
        {
            get { return keys[8]; }
            set { keys[8] = value; }
        }
        public bool Key9
        {
            get { return keys[9]; }
            set { keys[9] = value; }
        }
        /// <summary>
        /// Reads true only when all ten digit keys (indices 0-9) are true. Setting it writes the
        /// same value to all ten and leaves the function and control keys untouched.
        /// </summary>
        public bool KeyNumeric
        {
            get
            {
                bool ok=true;
                for (int i = 0; i < 10; i++)
                    ok=ok && keys[i];
                return ok;
            }
            set
            {
                for (int i = 0; i < 10; i++)
                    keys[i]=value;
            }
        }
        /// <summary>
        /// Key positions among the sixteen flags are: 10-12 for F1-F3, 13 for Cancel, 14 for Ok and
        /// 15 for Wait.
        /// </summary>
        public bool KeyF1
        {
            get { return keys[10]; }
            set { keys[10] = value; }
        }
        public bool KeyF2
        {
            get { return keys[11]; }
            set { keys[11] = value; }
        }
        public bool KeyF3
        {
            get { return keys[12]; }
            set { keys[12] = value; }
        }
        public bool KeyOk
        {
            get { return keys[14]; }
            set { keys[14] = value; }
        }
        public bool KeyCancel
        {
            get { return keys[13]; }
            set { keys[13] = value; }
        } 
        public bool KeyWait
        {
            get { return keys[15]; }
            set { keys[15] = value; }
        }        
        
        
        

        public Errors Error
        {
            get { return error; }
        }

        public string ErrorMsg
        {
            get { return errorMsg; }
        }

        /// <summary>
        /// SemSaldo and SALDOINSUFICIENTE produce the same no-balance frame. Other and CancelMenu
        /// both produce the error frame carrying ErrorMsg. Any value outside the enum yields an
        /// empty string.
        /// </summary>
        public string CreateFrame()
        {
            switch (error)
            {
               case Errors.none:
                    return CreateFrameMenu();
               case Errors.SemSaldo:
                    return CreateFrameSemSaldo();
               case Errors.Other:
               case Errors.CancelMenu:
                    return CreateFrameError();
               case Errors.SALDOINSUFICIENTE:
                    return CreateFrameSemSaldo();
               default:
                    return "";                   
            }
        }

        /// <summary>
        /// Field order is the literal prefix, credits (size 4), a literal "M", menu id (size 2) and
        /// menu time (size 2). Then come four lines of size 16 and one Conv.ToFrame field per key
        /// flag, in index order 0-15.
        /// </summary>
        private string CreateFrameMenu()
        {
            string ret = "AA11";
            ret += Conv.ToFrame(credits, 4);
            ret += "M";
            ret += Conv.ToFrame(menuId, 2);
            ret += Conv.ToFrame(menuTime, 2);
            for (int i = 0; i < 4; i++)
                ret += Conv.ToFrame(menuLines[i], 16);
            for (int i = 0; i < 16; i++)
                ret += Conv.ToFrame(keys[i]);
            return ret;
        }

        /// <summary>
        /// Only the second of the four lines holds text. The other three entries are null when they
        /// are passed to Conv.ToFrame.
        /// </summary>
        private string CreateFrameSemSaldo()
        {
            string ret = "C00000";
            string[] lineas = new string[4];
            lineas[1] = "Sem Saldo.";
            for (int i = 0; i < 4; i++)
                ret += Conv.ToFrame(lineas[i], 16);
            return ret;
        }

        /// <summary>
        /// The message is the only variable part and is passed with size 16.
        /// </summary>
        private string CreateFrameError()
        {
            return "AA10" + Conv.ToFrame(errorMsg, 16); ;
        }

        /// <summary>
        /// Appends the frame length in parentheses for logging, so a 30-character frame is followed
        /// by "(30)".
        /// </summary>
        public override string ToString()
        {
            string frame = CreateFrame();
            frame = frame + "(" + frame.Length.ToString() + ")";
            return frame;
        }
    }
}

using System;
using System.Linq;
using System.Globalization;
using System.ComponentModel;
using System.Windows.Forms;
using QuabeLor.Forms.NewForms;

namespace QuabeLor.Forms.Common
{
    /// <summary>
    /// Class to represent IP
    /// </summary>
    public class CalteviaIp : System.Windows.Forms.MaskedTextBox
    {
        #region Static & Constructor methods

        private static CultureInfo _Culture = null;
        //(IPAddress = "255.255.255.255").Split("." & "," as separator)
        /// <summary>
        /// Special culture with separator = "."
        /// </summary>
        public static CultureInfo Culture
        {
            // Built once on first use and shared by every instance.
            get
            {
                if (_Culture == null)
                {
                    _Culture = new CultureInfo(CultureInfo.InvariantCulture.Name);
                    _Culture.NumberFormat.NumberGroupSeparator = ".";
                    _Culture.NumberFormat.CurrencyGroupSeparator = ".";
                    _Culture.NumberFormat.PercentGroupSeparator = ".";
                    _Culture.TextInfo.ListSeparator = ".";
                }
                return _Culture;
            }
        }

        #endregion

        /// <summary>
        /// The mask holds up to three digits per group: '0' positions are required digits and '9'
        /// positions optional. Spaces are the prompt, so empty positions read as blanks and are
        /// stripped when the text changes.
        /// </summary>
        public CalteviaIp()
            : base(new System.ComponentModel.MaskedTextProvider("009.009.009.900", Culture))
        {
            InitializeComponent();
            this.FormatProvider = Culture;
            this.Text ="   .   .   .   ";
            this.PromptChar = ' ';
            this.Mask = "009.009.009.900";
            this.ResetOnSpace = false;
            this.SkipLiterals = false;
            this.SelectionStart = 0;
            this.TextChanged += new EventHandler(CalteviaIp_TextChanged);
        }

        private void CalteviaIp_TextChanged(object sender, EventArgs e)
        {
              _UnfformatedIP =Text.Replace(" ", "").Replace(",", ".");
        }

        /// <summary>
        /// Method called when the user pressed a key
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            // Right arrow, keypad decimal or key value 190 moves the caret to the next separator
            // at or after it. If none is found the caret stays where it is.
            if (e.KeyData == Keys.Right || e.KeyData == Keys.Decimal || e.KeyValue == 190)
            {
                int FirstSep = 0;
                if (Text.Length > SelectionStart)
                    FirstSep = Text.IndexOfAny(new char[] { ',', '.' }, SelectionStart);

                if (FirstSep >= 0) SelectionStart = FirstSep;
            }
        }

        /// <summary>
        /// If you bind you will have 2 dates to be used:
        /// this and this.UnformattedIP see method Bind(object, string).
        /// </summary>
        public void Bind(object Parent, string PropertyName)
        {
            // The property is named as a string, so renaming UnfformatedIP breaks this binding.
            BindingHelper.Bind(this, "UnfformatedIP", Parent, PropertyName);
        }

        private string _UnfformatedIP;

        /// <summary>
        /// It is used to show in the control the IP of any object
        /// (it does not need to be the object thas is assigned to this).
        /// 
        /// IP separator = "."
        /// </summary>
        public string UnfformatedIP
        {
            get
            {
                return _UnfformatedIP;
            }
            set
            {
                _UnfformatedIP = value;
                // Assigns Text only when it differs. The assignment fires TextChanged, which
                // rewrites _UnfformatedIP from the formatted text, so the stored value loses its
                // padding spaces.
                if (this.Text != FormatIp(value)) this.Text = FormatIp(value);
            }
        }

        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
               
                base.Text = value;
            }
        }

        private string FormatIp(string value)
        {
            if (value == null) return ("   .   .   .   ");
            else
            {
                string[] resultslist = value.Split(new char[] { ',', '.' });
                return string.Join(".", Array.ConvertAll(resultslist, z => (z.PadLeft(3, ' '))));
            }
        }

        #region Codigo gerado/generated

        #region Component Designer generated code
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        #endregion
    }
}

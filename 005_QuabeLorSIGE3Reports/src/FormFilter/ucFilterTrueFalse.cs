/*
 * Wraps a single checkbox whose state is mirrored into Valor. Every assignment to Valor raises
 * OnTrueFalseChanged with the new state. The control is usually reached through a lazily created
 * shared instance. FilterTrueFalseOptions sets both the caption and the checkbox label from
 * translated text.
 */
using System;
using System.Windows.Forms;

namespace QuabeLor.SIGE3.Reports.FormFilter
{
    public partial class ucFilterTrueFalse : UserControl
    {
        /// <summary>
        /// The backing delegate is kept explicitly so RaiseTrueFalseChanged can invoke it directly.
        /// </summary>
        private Events._OnRPTFilterTrueFalseChanged _onTrueFalseChanged;
        public event Events._OnRPTFilterTrueFalseChanged OnTrueFalseChanged
        {
            add { _onTrueFalseChanged += value; }
            remove { _onTrueFalseChanged -= value; }
        }
        private void RaiseTrueFalseChanged(bool value)
        {
            // Does nothing when no handler is attached.
            if (_onTrueFalseChanged != null) _onTrueFalseChanged(value);
        }


        public ucFilterTrueFalse()
        {
            InitializeComponent();
            InitObjects();
        }
        private void InitObjects()
        {
            // Overrides the designer widths.
            gb1.Width = 350;
            this.Width = 400;
            InitEvents();
        }
        private static ucFilterTrueFalse _instance;
        public static ucFilterTrueFalse Instance { get { return GetInstance(); } set { _instance = value; } }
        private static ucFilterTrueFalse GetInstance()
        {
            if (_instance == null) _instance = new ucFilterTrueFalse();
            // Text is reassigned on every read of Instance, replacing any caption set through
            // FilterTrueFalseOptions.
            _instance.Text = QuabeLor.Strings.Translator.Translate("");
            return _instance;
        }
        private bool _valor;
        /// <summary>
        /// The setter raises the event on every assignment, even when the value does not change.
        /// </summary>
        public bool Valor { get { return GetValor(); } set { _valor = value; RaiseTrueFalseChanged(_valor); } }
        private bool GetValor() { return _valor; }

        private string _filterTrueFalseOption;
        public string FilterTrueFalseOptions { get { return _filterTrueFalseOption; } set { SetFilterTrueFalseOption(value); } }
        private void SetFilterTrueFalseOption(string value)
        {
            _filterTrueFalseOption = value;
            // Captions this control.
            this.Text = QuabeLor.Strings.Translator.Translate("Filtro", true) + " " + QuabeLor.Strings.Translator.Translate(value, true);
            // The checkbox shows the translated option alone, without the "Filtro" prefix.
            chkTodos.Text = QuabeLor.Strings.Translator.Translate(value, true); ;
        }
        private void InitEvents()
        {
            chkTodos.CheckedChanged += new EventHandler(chkTodos_CheckedChanged);
        }
        void chkTodos_CheckedChanged(object sender, EventArgs e)
        {
            // Routing through the Valor setter means listeners receive the checkbox state each
            // time the user toggles it.
            Valor = chkTodos.Checked;
        }


    }
}

/*
 * Holds the days-overdue report filter: a group box with one numeric text box whose text,
 * converted to an int, is stored in a nested holder object. The constructor stores itself as the
 * shared instance, so Instance returns the most recently constructed filter and builds one only
 * when none exists. GetFilter attaches the TextChanged handler before assigning "30", so that
 * default passes through the handler into DiasEmAtraso. The holder also starts at 30, so the value
 * is 30 before and after building until the user edits the box.
 */
namespace QuabeLor.SIGE3.Reports.FormFilter
{
    public class RPTFilterDiasAtraso : RPTFilterBase
    {
        #region SINGLETON

        private static RPTFilterDiasAtraso _instance;

        /// <summary>
        /// Any construction, not only the one inside GetInstance, replaces the shared instance.
        /// </summary>
        public RPTFilterDiasAtraso()
        {
            // Init
            Title = Strings.MioResources.DiasemAtraso;

            // Singleton
            _instance = this;
        }

        /// <summary>
        /// Instancia da Classe RPTFilterDiasAtraso
        /// </summary>
        public static RPTFilterDiasAtraso Instance
        {
            get { return GetInstance(); }
        }

        private static RPTFilterDiasAtraso GetInstance()
        {
            // The new object is not assigned here because its constructor already stores itself in
            // _instance.
            if (_instance == null)
                new RPTFilterDiasAtraso();

            return _instance;
        }

        #endregion

        #region PROPRIEDADES

        private RPTDiasEmAtraso _diasEmAtraso;

        /// <summary>
        /// Dias Em Atraso
        /// </summary>
        public RPTDiasEmAtraso DiasEmAtraso
        {
            get { return GetDiasEmAtraso(); }
            set { _diasEmAtraso = value; }
        }

        /// <summary>
        /// Lazy creation means DiasEmAtraso never returns null, even before GetFilter runs.
        /// Assigning null only delays re-creation until the next read.
        /// </summary>
        private RPTDiasEmAtraso GetDiasEmAtraso()
        {
            if (_diasEmAtraso == null)
                _diasEmAtraso = new RPTDiasEmAtraso();

            return _diasEmAtraso;
        }

        #endregion

        // GetFilter
        internal System.Windows.Forms.Control GetFilter()
        {
            // Grupo 
            QuabeLor.Forms.Containers.MioGroupBox g = new QuabeLor.Forms.Containers.MioGroupBox();
            g.Text = Title;
            g.Size = new System.Drawing.Size(350, 110);
            g.DoNotTranslate = true;

            // Panel
            QuabeLor.Forms.Containers.MioPanel p = new QuabeLor.Forms.Containers.MioPanel();
            p.Size = new System.Drawing.Size(320, 90);
            p.Location = new System.Drawing.Point(5, 15);

            QuabeLor.Forms.Common.MioTextBox tb1 = new QuabeLor.Forms.Common.MioTextBox();
            tb1.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.Double;
            tb1.Size = new System.Drawing.Size(100, 30);
            tb1.Location = new System.Drawing.Point(10, 0);
            tb1.TextChanged += new System.EventHandler(tb1_TextChanged);
            // Assigned after the handler is attached so the default goes through tb1_TextChanged
            // like any later edit.
            tb1.Text = "30";

            p.Controls.AddRange(new System.Windows.Forms.Control[] { tb1 });
            g.Controls.Add(p);
            return g;
        }

        // tb1_TextChanged
        void tb1_TextChanged(object sender, System.EventArgs e)
        {
            QuabeLor.Forms.Common.MioTextBox tb = (QuabeLor.Forms.Common.MioTextBox)sender;
            // The box takes Double input, but the stored value is an int produced by MioConv.ToInt
            // from the raw text.
            DiasEmAtraso.DiasEmAtraso = QuabeLor.MioConv.ToInt(tb.Text);
        }

        // RPTDiasEmAtraso
        public class RPTDiasEmAtraso
        {
            /// <summary>
            /// Set to 30 by Init on construction and changed only through the DiasEmAtraso setter.
            /// </summary>
            int _diasEmAtraso;

            public RPTDiasEmAtraso()
            {
                Init();
            }

            private void Init()
            {
                _diasEmAtraso = 30;
            }

            public int DiasEmAtraso
            {
                get { return _diasEmAtraso; }
                set { _diasEmAtraso = value; }
            }
        }
    }
}

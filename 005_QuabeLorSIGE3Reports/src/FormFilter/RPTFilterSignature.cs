/*
 * Signature filter that works through the shared ucFilterAssinaturas.Instance control. GetFilter
 * pushes the current Option into that control and then resets Option to Titulos, so an option set
 * before one build applies to that build only. RPTSignature holds no state: its properties read
 * the three text fields and the option from the shared control each time they are accessed.
 * Instance returns the most recently constructed filter.
 */
namespace QuabeLor.SIGE3.Reports.FormFilter
{
    public class RPTFilterSignature : RPTFilterBase
    {
        // RPTFilterSignature
        public RPTFilterSignature()
        {
            // Initialize
            Title = Strings.MioResources.Assinaturas;

            // Singleton
            _instance = this;
        }
        #region PROPRIEDADES

        /// <summary>
        /// Defaults to Titulos, the first enum member.
        /// </summary>
        private Options _option;
        /// <summary>
        /// Opção
        /// </summary>
        public Options Option
        {
            get { return _option; }
            set { _option = value; }
        }

        #endregion
        #region SINGLETON

        private static RPTFilterSignature _instance;

        /// <summary>
        /// Instancia da Classe RPTFilterSignature 
        /// </summary>
        public static RPTFilterSignature Instance
        {
            get { return GetInstance(); }
        }

        private static RPTFilterSignature GetInstance()
        {
            if (_instance == null)
                new RPTFilterSignature();

            return _instance;
        }
        #endregion

        #region UserControl
        public ucFilterAssinaturas ucFilterAssinaturas
        {
            // Returns the control's static instance, so every RPTFilterSignature works on one and
            // the same control.
            get { return ucFilterAssinaturas.Instance; }
        }
        #endregion

        #region Assinaturas

        private RPTSignature _signature;
        public RPTSignature Signature
        {
            get { return GetSignature(); }
            set { _signature = value; }
        }
        // GetSignature
        private RPTSignature GetSignature()
        {
            if (_signature == null)
                _signature = new RPTSignature();

            return _signature;
        }

        #endregion


        internal System.Windows.Forms.Control GetFilter()
        {
            // The option is handed to the control before it is returned, so the control shows the
            // mode chosen beforehand.
            ucFilterAssinaturas.FilterAssinaturaOption = _option;
            System.Windows.Forms.Control c = ucFilterAssinaturas;
            // Reset so that a later build without setting Option falls back to Titulos.
            _option = Options.Titulos;
            return ucFilterAssinaturas;
        }


        // GetOption
        private string GetOption()
        {
            // Titulos and Titulo_Assinatura both give the OFuncionario text; Assinaturas, or any
            // other value, gives an empty string.
            switch (Option)
            {
                case Options.Titulos:
                case Options.Titulo_Assinatura:
                    return Strings.MioResources.OFuncionario;
            }
            return "";
        }

        /// <summary>
        /// Carries no fields; each property reads the shared control at the time it is accessed, so
        /// values reflect current user input.
        /// </summary>
        public class RPTSignature
        {

            public RPTSignature()
            {
            }

            public string Signature1
            {
                get { return QuabeLor.SIGE3.Reports.FormFilter.ucFilterAssinaturas.Instance.TB1; }
            }

            public string Signature2
            {
                get { return QuabeLor.SIGE3.Reports.FormFilter.ucFilterAssinaturas.Instance.TB2; }
            }

            public string Signature3
            {
                get { return QuabeLor.SIGE3.Reports.FormFilter.ucFilterAssinaturas.Instance.TB3; }
            }
            public RPTFilterSignature.Options Opcao
            {
                // This is the option held by the control, which may differ from the filter's own
                // Option after GetFilter has reset it.
                get { return QuabeLor.SIGE3.Reports.FormFilter.ucFilterAssinaturas.Instance.Opcao; }
            }

        }

        #region Enums
        /// <summary>
        /// The members have no explicit values, so Titulos is 0 and is the default.
        /// </summary>
        public enum Options
        {
            Titulos,
            Assinaturas,
            Titulo_Assinatura
           
        }
        #endregion



    }

}

namespace QuabeLor.Partners.Generico
{
    /// <summary>
    /// Esta classe disponibiliza um método de associação de campos utilizador + campos de exportacao
    /// </summary>
    public class CamposExportacao
    {

        private string _campoUtilizador;
        private string _nomeExportacao;

        #region Public Properties
        public string NomeExportacao { get { return _nomeExportacao; } set { _nomeExportacao = value; } }
        public string CampoUtilizador { get { return _campoUtilizador; } set { _campoUtilizador = value; } }
        #endregion

        /// <summary>
        /// Both start as "" rather than null, so the "" checks and comparisons in PerfilExportacao
        /// hold for a freshly built field.
        /// </summary>
        public CamposExportacao()
        {
            CampoUtilizador = "";
            NomeExportacao = "";
        }
    }
}

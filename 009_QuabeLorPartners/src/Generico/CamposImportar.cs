namespace QuabeLor.Partners.Generico
{
    /// <summary>
    /// Associação de uma coluna do ficheiro importado (Indice, -1 sem coluna) a um campo do utilizador (Nome)
    /// </summary>
    public class CamposImportar
    {
        private int _indice = -1;
        private string _nome = "";

        #region Public Properties
        public int Indice { get { return _indice; } set { _indice = value; } }
        public string Nome { get { return _nome; } set { _nome = value; } }
        #endregion
    }
}

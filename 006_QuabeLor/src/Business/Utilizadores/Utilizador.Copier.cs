namespace QuabeLor.Business.Utilizadores
{
    public partial class Utilizador
    {
        UtilizadorCopier _copier;

        /// <summary>
        /// A sessão do utilizador numa fotocopiadora (as cópias feitas, o documento que as vende).
        /// </summary>
        public UtilizadorCopier Copier
        {
            get { return _copier ?? (_copier = new UtilizadorCopier(this)); }
        }
    }
}

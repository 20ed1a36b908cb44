namespace QuabeLor.Business.Utilizadores
{
    public partial class Utilizador
    {
        UtilizadorSIGA _siga;

        /// <summary>
        /// O registo SIGA do utilizador; sem registo gravado, um novo (por gravar) ligado a ele.
        /// </summary>
        public UtilizadorSIGA SIGA
        {
            get
            {
                if (_siga == null || _siga.refUtilizador != ID)
                {
                    UtilizadorSIGAList l = new UtilizadorSIGAList(Database);
                    if (ID != 0) l.SelectRowByUtilizador(ID);
                    _siga = l.Count > 0 ? l[0] : new UtilizadorSIGA(Database) { refUtilizador = ID };
                }
                return _siga;
            }
        }
    }
}

using System;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.Utilizadores
{
    /// <summary>
    /// Lista de registos de acesso dos utilizadores.
    /// </summary>
    [Serializable]
    public class UtilizadorAcessoList : tblUtilizadorAcessoList<UtilizadorAcesso>
    {
        public UtilizadorAcessoList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Os registos de acesso do utilizador (nenhum com null).
        /// </summary>
        public void SelectByUtilizador(Utilizador utilizador)
        {
            if (utilizador == null)
                Clear();
            else
                SelectRowByUtilizador(utilizador.ID);
        }

        /// <summary>
        /// Os registos gravados ou alterados depois de desde, pela ordem da data e hora.
        /// </summary>
        public void SelectRowByUPD(DateTime desde)
        {
            LoadFromSP("tblUtilizadorAcesso_SelectRowByUPD", desde);
        }
    }
}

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

        public UtilizadorAcessoList() : base(QuabeLor.Sige3.Business.Sige3AppBase.Database)
        {
        }

        /// <summary>Os registos de acesso do utilizador (nenhum com null).</summary>
        public static UtilizadorAcessoList GetByUser(Utilizador user)
        {
            var list = new UtilizadorAcessoList();
            list.SelectByUtilizador(user);
            return list;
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
        /// O último registo de acesso do utilizador (pela data e hora), se tiver algum.
        /// </summary>
        public void SelectLast(Utilizador utilizador)
        {
            LoadFromSP("tblUtilizadorAcesso_SelectLastByUtilizador", utilizador.ID);
        }

        /// <summary>
        /// Os registos de acesso do utilizador com data entre inicio e fim (nenhum com null).
        /// </summary>
        /// <summary>
        /// Os acessos do utilizador ainda não exportados: os de ID maior do que o último exportado.
        /// </summary>
        public void SelectByUtilizadorNaoExportado(Utilizador utilizador, long ultimoID)
        {
            if (utilizador != null)
                LoadFromSP("tblUtilizadorAcesso_SelectByUtilizadorNaoExportado", utilizador.ID, ultimoID);
        }

        public void SelectByUtilizadorPeriodoOFF(Utilizador utilizador, DateTime inicio, DateTime fim)
        {
            if (utilizador == null)
                Clear();
            else
                SelectRowByUtilizadorPeriodo(utilizador.ID, inicio, fim);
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

using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Utilizadores.Grupos
{
    /// <summary>
    /// Lista de ligações de utilizadores a grupos.
    /// </summary>
    [Serializable]
    public class UtilizadorGruposList : tblUtilizadorGruposList<UtilizadorGrupos>
    {
        public UtilizadorGruposList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// As ligações do utilizador aos seus grupos.
        /// </summary>
        public void SelectByrefUtilizador(long refUtilizador)
        {
            SelectRowByUtilizador(refUtilizador);
        }

        /// <summary>
        /// A ligação do utilizador ao grupo (null se não estiver no grupo).
        /// </summary>
        public static UtilizadorGrupos GetByUtilizadorGrupo(long utilizadorID, UtilizadorGrupo grupo)
        {
            UtilizadorGruposList list = new UtilizadorGruposList(Sige3AppBase.Database);
            list.SelectRowByUtilizador(utilizadorID);
            return list.Find(g => g.refUtilizadorGrupo == grupo.UtilizadorGrupoID);
        }
    }
}

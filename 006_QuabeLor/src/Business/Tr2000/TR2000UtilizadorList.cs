using System;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Tr2000
{
    [Serializable]
    public class TR2000UtilizadorList : tblTR2000UtilizadorList<TR2000Utilizador>
    {
        public TR2000UtilizadorList() : base(Sige3AppBase.Database)
        {
        }

        public TR2000UtilizadorList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Os utilizadores e grupos do perfil (nenhum sem perfil).
        /// </summary>
        public static TR2000UtilizadorList GetByPerfil(TR2000Perfil perfil)
        {
            TR2000UtilizadorList l = new TR2000UtilizadorList(Sige3AppBase.Database);
            if (perfil != null)
                l.SelectRowByTR2000Perfil(perfil.ID);
            return l;
        }

        /// <summary>
        /// A posição da linha que abrange o utilizador (indicado ele mesmo ou um grupo a que pertence), -1 se nenhuma.
        /// </summary>
        public int IndexOfUtilizadorID(long utilizadorID)
        {
            return FindIndex(t => t.Tipo == TR2000UtilizadorTipos.Grupo
                ? t.Grupo != null && UtilizadorGruposList.GetByUtilizadorGrupo(utilizadorID, t.Grupo) != null
                : t.refUtilizador == utilizadorID);
        }
    }
}

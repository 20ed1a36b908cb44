using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Relatorios.Campos
{
    /// <summary>
    /// Lista dos campos dos grupos dos relatórios.
    /// </summary>
    [Serializable]
    public class CampoList : tblCampoList<Campo>
    {
        public CampoList() : base(Sige3AppBase.Database)
        {
        }

        public CampoList(Sige3Database database) : base(database)
        {
        }

        public static CampoList SelectByGrupoID(Sige3Database database, long refGrupo)
        {
            var list = new CampoList(database);
            list.SelectByrefGrupo(refGrupo);
            return list;
        }

        /// <summary>
        /// As linhas de lista de todos os grupos do relatório.
        /// </summary>
        public static CampoList SelectListaByRelatorioID(Sige3Database database, long refRelatorio)
        {
            var list = new CampoList(database);
            list.SelectListaByRelatorioID(refRelatorio);
            return list;
        }
    }
}

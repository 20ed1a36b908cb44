using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Relatorios.Grupos
{
    /// <summary>
    /// Lista das ordenações dos grupos dos relatórios.
    /// </summary>
    [Serializable]
    public class GrupoOrdenacaoList : tblGrupoOrdenacaoList<GrupoOrdenacao>
    {
        public GrupoOrdenacaoList() : base(Sige3AppBase.Database)
        {
        }

        public GrupoOrdenacaoList(Sige3Database database) : base(database)
        {
        }

        public void SelectByGrupo(Grupo grupo)
        {
            SelectByrefGrupo(grupo.ID);
        }
    }
}

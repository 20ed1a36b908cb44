using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Relatorios.GrupoRelatorios
{
    /// <summary>
    /// Lista dos grupos de relatórios.
    /// </summary>
    [Serializable]
    public class GrupoRelatorioList : tblGrupoRelatorioList<GrupoRelatorio>
    {
        public GrupoRelatorioList() : base(Sige3AppBase.Database)
        {
        }

        public GrupoRelatorioList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// As propriedades a que o ecrã do grupo liga os seus campos.
        /// </summary>
        public enum Fields
        {
            Designacao
        }
    }
}

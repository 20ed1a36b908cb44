using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Relatorios.Grupos
{
    /// <summary>
    /// Lista dos grupos (níveis) dos relatórios.
    /// </summary>
    [Serializable]
    public class GrupoList : tblGrupoList<Grupo>
    {
        public GrupoList() : base(Sige3AppBase.Database)
        {
        }

        public GrupoList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Os grupos do relatório, por nível.
        /// </summary>
        public static GrupoList SelectByRelatorioID(Sige3Database database, long refRelatorio)
        {
            var list = new GrupoList(database);
            list.SelectByrefRelatorio(refRelatorio);
            return list;
        }

        /// <summary>
        /// O nível de um grupo novo do relatório: um abaixo do mais fundo.
        /// </summary>
        public static int GetNextLevel(Relatorio r)
        {
            return r.NivelMax + 1;
        }

        /// <summary>
        /// O grupo deste nível, ou null.
        /// </summary>
        public Grupo getGroupByNivel(int level)
        {
            return Find(g => g.Nivel == level);
        }
    }
}

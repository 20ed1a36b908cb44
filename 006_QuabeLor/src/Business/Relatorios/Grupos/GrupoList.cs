using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Relatorios.Grupos
{
    /// <summary>
    /// Lista dos grupos (níveis) dos relatórios.
    /// </summary>
    [Serializable]
    public class GrupoList : tblGrupoList<Grupo>, IGrupoList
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
        /// O nível de um grupo novo do relatório: 0 no primeiro (o motor de impressão começa no 0), depois um abaixo do
        /// mais fundo.
        /// </summary>
        public static int GetNextLevel(Relatorio r)
        {
            return r.Grupos.Count == 0 ? 0 : r.NivelMax + 1;
        }

        /// <summary>
        /// O grupo deste nível, ou null.
        /// </summary>
        public Grupo getGroupByNivel(int level)
        {
            return Find(g => g.Nivel == level);
        }
            public GrupoListBusinessBase GetBusiness()
        {
            return new GrupoListBusiness(this);
        }

        IGrupo IGrupoList.getGroupByNivel(int level)
        {
            return getGroupByNivel(level);
        }

        /// <summary>
        /// O grupo do nível seguinte (o menor nível acima de level), ou null.
        /// </summary>
        public IGrupo getNextGroupByNivel(int level)
        {
            Grupo next = null;
            foreach (Grupo g in this)
                if (g.Nivel > level && (next == null || g.Nivel < next.Nivel)) next = g;
            return next;
        }

        /// <summary>
        /// O grupo do nível anterior (o maior nível abaixo de level), ou null.
        /// </summary>
        public IGrupo getPrevGroupByNivel(int level)
        {
            Grupo prev = null;
            foreach (Grupo g in this)
                if (g.Nivel < level && (prev == null || g.Nivel > prev.Nivel)) prev = g;
            return prev;
        }

        public bool VerificaIndexCampo(int ordem)
        {
            return Exists(g => g.VerificaIndexCampo(ordem) != -1);
        }

        public int GetLineHeight(IGrupo g, int level)
        {
            return QuabeLor.Relatorios.Classes.CabecalhoGrupo.GetLineHeight(this, g, level);
        }

        /// <summary>
        /// A altura da linha de totais do grupo: meia letra da maior fonte dos totais e a margem, ou 0 sem totais.
        /// </summary>
        public int GetTotalHeight(IGrupo g, int level)
        {
            int altura = 0;
            foreach (ITotal t in g.ITotais)
                if (t.IFonte != null && t.IFonte.TamanhoLetra / 2 > altura) altura = t.IFonte.TamanhoLetra / 2;
            return g.ITotais.Count == 0 ? 0 : altura + 3;
        }
}
}

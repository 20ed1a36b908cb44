using System;
using QuabeLor.Business.Relatorios.Enums;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Relatorios.Desenhos
{
    /// <summary>
    /// Lista dos elementos desenhados dos relatórios.
    /// </summary>
    [Serializable]
    public class DesenhoList : tblDesenhoList<Desenho>, IDesenhoList
    {
        public DesenhoList() : base(Sige3AppBase.Database)
        {
        }

        public DesenhoList(Sige3Database database) : base(database)
        {
        }

        public void SelectbyRelatorio(Relatorio r)
        {
            SelectbyRelatorio(r.ID);
        }

        /// <summary>
        /// O elemento da lista deste tipo feito do registo refID, ou null.
        /// </summary>
        public Desenho GetByTipoID(DesenhoTipos tipo, long refID)
        {
            return Find(d => d.Tipo == tipo && d.refID == refID);
        }
            public DesenhoListBusinessBase GetBusiness()
        {
            return new DesenhoListBusiness(this);
        }

        /// <summary>
        /// Os desenhos deste local (cabeçalhos, rodapés, lista...).
        /// </summary>
        public IDesenhoList getByTipoLocal(TipoLocais t)
        {
            var list = new DesenhoList(Database);
            list.AddRange(FindAll(d => d.TipoLocal == t));
            return list;
        }

        /// <summary>
        /// Os desenhos deste local ligados ao grupo g.
        /// </summary>
        public IDesenhoList getByTipoLocal(TipoLocais t, IGrupo g)
        {
            var list = new DesenhoList(Database);
            if (g == null) return list;
            list.AddRange(FindAll(d => d.TipoLocal == t && d.DesenhoGrupos.IndexOfGrupo(g.ID) != -1));
            return list;
        }

        /// <summary>
        /// Os desenhos deste local ligados ao grupo g, pintados antes (Antes) ou depois dele.
        /// </summary>
        public IDesenhoList getByTipoLocal(TipoLocais t, IGrupo g, bool Antes)
        {
            var list = new DesenhoList(Database);
            foreach (Desenho d in (DesenhoList)getByTipoLocal(t, g))
                if (d.PosicaoAntes == Antes) list.Add(d);
            return list;
        }

        public int getheight()
        {
            return getheight(0);
        }

        /// <summary>
        /// A altura dos desenhos: tipo 0 todos, 1 os pintados antes, 2 os pintados depois. Ao pintar,
        /// o espaçamento já avança a posição, por isso só conta no tipo 0.
        /// </summary>
        public int getheight(int tipo)
        {
            int altura = 0;
            foreach (Desenho d in this)
            {
                if ((tipo == 1 && !d.PosicaoAntes) || (tipo == 2 && d.PosicaoAntes)) continue;
                if (tipo != 0 && d.Tipo == DesenhoTipos.Espacamento) continue;
                int a = d.GetAltura();
                if (a > altura) altura = a;
            }
            return altura;
        }

        /// <summary>
        /// Diz se a caixa de dados do desenho d avança a posição (tem altura própria ou da letra).
        /// </summary>
        public bool Incrementaposicao(IDesenho d, ICaixaDado cd)
        {
            if (d == null || cd == null || d.Tipo != DesenhoTipos.CaixaDados) return false;
            cd.Select(d.refID);
            return cd.Altura != 0 || cd.Fonte != null;
        }

        void IDesenhoList.SelectbyRelatorio(IRelatorio r)
        {
            SelectbyRelatorio(r.ID);
        }

        public void SelectByTiporefID(DesenhoTipos Tipo, long refid)
        {
            SelectByTiporefID((int)Tipo, refid);
        }
}
}

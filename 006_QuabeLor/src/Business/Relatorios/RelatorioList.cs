/*
 * List of report definitions with several ways to fill and narrow it. It can select by group, by
 * parent report, by type, by the drawings that show sub-reports, or all reports that are not
 * sub-reports. FilterTipo only narrows what is already loaded, so it runs after one of these
 * selections. The explicit IRelatorioList members give the print engine the same selections
 * through interfaces, with IDesenhoList cast to DesenhoList.
 */
using System;
using QuabeLor.Business.Relatorios.Desenhos;
using QuabeLor.Business.Relatorios.Enums;
using QuabeLor.Business.Relatorios.GrupoRelatorios;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Relatorios
{
    /// <summary>
    /// Lista de definições de relatórios.
    /// </summary>
    [Serializable]
    public class RelatorioList : tblRelatorioList<Relatorio>, IRelatorioList
    {
        public RelatorioList() : base(Sige3AppBase.Database)
        {
        }

        public RelatorioList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Os relatórios que não são sub-relatório de outro.
        /// </summary>
        public void SelectRowWithoutSub()
        {
            // All reports are loaded and those with a parent are then dropped in memory. For
            // example, reports 1 (no parent) and 2 (parent 1) leave only report 1.
            SelectAll();
            RemoveAll(r => r.refRelatorioPai != 0);
        }

        public void SelectByGrupoRelatorio(GrupoRelatorio gr)
        {
            // gr is dereferenced with no null test, so a null group throws NullReferenceException.
            SelectByGrupoRelatorioID(gr.ID);
        }

        /// <summary>
        /// Os sub-relatórios que os desenhos da lista mostram.
        /// </summary>
        public void SelectByDesenhoList(DesenhoList desenhos)
        {
            // Clearing first means the result holds only the sub-reports of the given drawings.
            Clear();
            foreach (Desenho d in desenhos)
            {
                // Only drawings of type subRelatorio with a non-zero refID are loaded, and rows
                // that come back null are left out.
                if (d.Tipo != DesenhoTipos.subRelatorio || d.refID == 0) continue;
                Relatorio r = GetByID(d.refID);
                if (r != null) Add(r);
            }
        }

        /// <summary>
        /// Deixa só os relatórios do tipo da instalação (Unicard ou SIGE) e os que servem todas.
        /// </summary>
        public void FilterTipo()
        {
            // Unicard installations keep Unicard reports and all other installations keep Sige
            // ones.
            FinalRelatorioTipos tipo = Sige3AppBase.Instance.IsUnicard ? FinalRelatorioTipos.Unicard : FinalRelatorioTipos.Sige;
            // Reports marked All are kept in both cases. For example, on Unicard a list of All,
            // Sige and Unicard reports keeps All and Unicard.
            RemoveAll(r => r.TipoRelatorio != FinalRelatorioTipos.All && r.TipoRelatorio != tipo);
        }

        public void SelectByRelatorioPai(Relatorio r)
        {
            SelectByRelatorioPai(r.ID);
        }

        public void SelectByTipo(RelatorioTipos tipo)
        {
            SelectByTipo((int)tipo);
        }

        /// <summary>
        /// Os sub-relatórios do relatório.
        /// </summary>
        public static RelatorioList GetByrefRelatorio(Sige3Database database, Relatorio pai)
        {
            var list = new RelatorioList(database);
            // pai.ID is read directly, so pai must not be null.
            list.SelectByRelatorioPai(pai.ID);
            return list;
        }
            public RelatorioListBusinessBase GetBusiness()
        {
            return new RelatorioListBusiness(this);
        }

        void IRelatorioList.SelectByDesenhoList(IDesenhoList dl)
        {
            // Any IDesenhoList that is not a DesenhoList makes this cast throw
            // InvalidCastException.
            SelectByDesenhoList((DesenhoList)dl);
        }

        void IRelatorioList.SelectByGrupoRelatorio(IGrupoRelatorio gr)
        {
            SelectByGrupoRelatorioID(gr.ID);
        }

        public void SelectByGrupoRelatorioID(int ID)
        {
            // The int is widened to long so that the long overload is chosen instead of this same
            // method.
            SelectByGrupoRelatorioID((long)ID);
        }

        void IRelatorioList.SelectByRelatorioPai(IRelatorio r)
        {
            SelectByRelatorioPai(r.ID);
        }

        public void SelectRowByGrupoRelatorioNotSub(int ID, int tipo)
        {
            // The ID is widened the same way to reach the long overload, while tipo passes through
            // unchanged.
            SelectRowByGrupoRelatorioNotSub((long)ID, tipo);
        }

        IRelatorio IRelatorioList.GetByID(long repID)
        {
            return LocalGetByID(repID);
        }
}
}

using System.Windows.Forms;
using QuabeLor.Business.Relatorios.Querys;
using QuabeLor.Data;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Reports.Querys.FiltrosExtra
{
    /// <summary>
    /// Filtros extra de uma consulta: os que os relatórios dela podem pedir além dos do texto da consulta.
    /// </summary>
    public class frmQueryFiltroExtras : ListViewer
    {
        public frmQueryFiltroExtras()
        {
            this.SetViewerType<ivQueryFiltroExtra>();
            this.Title = MioResources.Filtro;
        }

        /// <summary>
        /// Um filtro extra novo fica na consulta da lista.
        /// </summary>
        public override IDBEntityBase CreateItem()
        {
            IDBEntityBase item = base.CreateItem();
            if (ParentObject != null && item is QueryFiltroExtra)
                (item as QueryFiltroExtra).refQuery = ParentObject.ID;
            return item;
        }

        protected override void DataBind()
        {
            base.DataBind();
            this.AddColumn("Nome", MioResources.Nome, 50);
            this.AddColumn("FiltroNome", MioResources.Filtro, 50);
        }

        public static DialogResult Run(Query q)
        {
            return Show<frmQueryFiltroExtras, Query>(p =>
            {
                var list = new QueryFiltroExtraList(p.Database);
                list.SelectByQuery(p.ID);
                return list;
            }, q, q, q.Nome);
        }
    }
}

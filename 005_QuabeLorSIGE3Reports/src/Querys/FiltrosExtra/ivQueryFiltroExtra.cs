/*
 * Edits one extra filter of a query inside an ItemViewer panel. The constructor places a name text
 * box and a filter combo box, each with a label, in panel1. After the base binding, DataBind ties
 * the text box to the item's Nome and the combo box to its refFiltro, listing every filter by
 * Titulo.
 */
using QuabeLor.Business.Relatorios.Filters;
using QuabeLor.Business.Relatorios.Querys;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Reports.Querys.FiltrosExtra
{
    /// <summary>
    /// Um filtro extra de uma consulta: o nome com que aparece e o filtro.
    /// </summary>
    public class ivQueryFiltroExtra : ItemViewer
    {
        private CLabel lbNome;
        private CTextBox tbNome;
        private CLabel lbFiltro;
        private CComboBox cbFiltro;

        public ivQueryFiltroExtra()
        {
            var components = new System.ComponentModel.Container();
            lbNome = new CLabel(components) { Text = MioResources.Nome, AutoSize = true, Location = new System.Drawing.Point(22, 31) };
            tbNome = new CTextBox(components) { Location = new System.Drawing.Point(87, 28), Size = new System.Drawing.Size(220, 20) };
            lbFiltro = new CLabel(components) { Text = MioResources.Filtro, AutoSize = true, Location = new System.Drawing.Point(22, 69) };
            cbFiltro = new CComboBox(components) { Location = new System.Drawing.Point(87, 66), Size = new System.Drawing.Size(220, 21) };
            panel1.Controls.AddRange(new System.Windows.Forms.Control[] { lbNome, tbNome, lbFiltro, cbFiltro });
            this.Title = MioResources.Filtro;
        }

        protected override void DataBind()
        {
            base.DataBind();
            this.tbNome.Bind(this.Item, "Nome");
            // The filter list comes from the item's own database and is loaded again on every
            // bind. The item must be a QueryFiltroExtra here, because any other type makes Item
            // null before Item.Database is read.
            this.cbFiltro.Bind(this.Item, "refFiltro", "Titulo", FiltroList.SelectAll(Item.Database));
        }

        public new QueryFiltroExtra Item
        {
            // The as cast yields null instead of throwing when the base item is of another type.
            get { return base.Item as QueryFiltroExtra; }
            set { base.Item = value; }
        }
    }
}

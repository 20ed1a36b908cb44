/*
 * Shows documents in a read-only modal grid with three columns: date, name and total. The grid is
 * built entirely in code, and its columns are added by hand. Run binds a DocumentoList to the
 * grid, shows the form as a dialog, and disposes of it when the dialog closes, returning the
 * dialog's result.
 */
using System.Windows.Forms;
using QuabeLor.Business.Documentos;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Planos.CC
{
    /// <summary>
    /// Shows the reversals and receipts of a document (lvPlanoCC merges and orders them by date).
    /// </summary>
    public class frmEstornoRecibo : Form
    {
        /// <summary>
        /// This is the form's only control. Run sets its List only after the constructor has added
        /// the columns.
        /// </summary>
        private CDataGrid grid;

        public frmEstornoRecibo()
        {
            this.grid = new CDataGrid();
            this.grid.Dock = DockStyle.Fill;
            this.grid.ReadOnly = true;
            this.grid.AllowUserToAddRows = false;
            // With this set to false, only the three columns below appear. Otherwise the grid
            // would also add a column for every public property of the bound items.
            this.grid.AutoGenerateColumns = false;
            this.grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            AddColumn("Data", MioResources.Data);
            AddColumn("DisplayName", MioResources.Documento);
            AddColumn("Total", MioResources.Total);
            this.Controls.Add(this.grid);
            this.Text = "Estorno/Recibo";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Size = new System.Drawing.Size(600, 300);
        }

        /// <summary>
        /// Each column binds to an item property by name. Its header text comes from MioResources.
        /// </summary>
        private void AddColumn(string property, string header)
        {
            this.grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = property, HeaderText = header });
        }

        public static DialogResult Run(DocumentoList documentos)
        {
            using (frmEstornoRecibo frm = new frmEstornoRecibo())
            {
                frm.grid.List = documentos;
                // The form has no buttons of its own, so closing its window is the usual way to
                // end the dialog.
                return frm.ShowDialog();
            }
        }
    }
}

using System;
using System.Windows.Forms;
using QuabeLor.Data;
using QuabeLor.Strings;

namespace QuabeLor.Forms.NewForms.CommonForms
{
    /// <summary>
    /// Pede ao operador uma ou mais entidades de uma lista (as colunas são as que AddColumn acrescenta).
    /// </summary>
    public class AskEntity : Form
    {
        private DataGridView grid;
        private Button btnOk;
        private Button btnCancel;

        public AskEntity()
        {
            InitializeComponent();
            btnOk.Text = MioResources.Ok;
            btnCancel.Text = MioResources.Cancel;
        }

        /// <summary>
        /// Um pedido com o título dado para entidades de TList.
        /// </summary>
        public static AskEntity New<TList>(string title) where TList : IDBEntityListBase, new()
        {
            AskEntity a = new AskEntity();
            a.Text = title;
            return a;
        }

        /// <summary>
        /// Acrescenta uma coluna com a propriedade prop; width é a percentagem da largura.
        /// </summary>
        public void AddColumn(string prop, string title, int width)
        {
            DataGridViewTextBoxColumn c = new DataGridViewTextBoxColumn();
            c.DataPropertyName = prop;
            c.Name = prop;
            c.HeaderText = title;
            c.FillWeight = width;
            c.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            grid.Columns.Add(c);
        }

        /// <summary>
        /// Mostra todas as entidades de TList.
        /// </summary>
        public TList Show<TList>() where TList : IDBEntityListBase, new()
        {
            TList all = new TList();
            all.SelectAll();
            return Show<TList>(all);
        }

        /// <summary>
        /// Mostra as entidades de list e dá as seleccionadas; uma lista vazia quando o operador cancela.
        /// </summary>
        public TList Show<TList>(System.Collections.IList list) where TList : IDBEntityListBase, new()
        {
            TList sel = new TList();
            grid.DataSource = list;
            if (ShowDialog() == DialogResult.OK)
                foreach (DataGridViewRow r in grid.SelectedRows)
                    sel.Add(r.DataBoundItem);
            Dispose();
            return sel;
        }

        private void InitializeComponent()
        {
            grid = new DataGridView { Left = 12, Top = 12, Width = 460, Height = 300, AutoGenerateColumns = false, ReadOnly = true,
                AllowUserToAddRows = false, AllowUserToDeleteRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = true, RowHeadersVisible = false };
            btnOk = new Button { Left = 316, Top = 324, Width = 75, DialogResult = DialogResult.OK };
            btnCancel = new Button { Left = 397, Top = 324, Width = 75, DialogResult = DialogResult.Cancel };
            grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) { DialogResult = DialogResult.OK; } };
            Controls.AddRange(new Control[] { grid, btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(484, 360);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}

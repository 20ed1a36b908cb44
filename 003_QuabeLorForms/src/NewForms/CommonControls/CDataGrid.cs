using System;
using System.Collections;
using System.Windows.Forms;

namespace QuabeLor.Forms.NewForms.CommonControls
{
    /// <summary>
    /// Grelha que mostra uma lista (List); o SearchDisplay, quando existe, mostra o número de registos.
    /// </summary>
    public class CDataGrid : DataGridView
    {
        public CDataGrid()
        {
        }

        public CDataGrid(System.ComponentModel.IContainer container)
            : this()
        {
            container.Add(this);
        }

        public DisplaySearch SearchDisplay { get; set; }

        public IList List
        {
            get { return DataSource as IList; }
            set { DataSource = value; }
        }

        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            base.OnDataBindingComplete(e);
            if (SearchDisplay != null)
                SearchDisplay.lblTotalRegistos.Text = Rows.Count.ToString();
        }
    }
}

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
            // Só as colunas que o ecrã acrescenta (no desenho ou no código); sem isto a grelha juntava-lhes uma
            // coluna por cada propriedade dos registos.
            AutoGenerateColumns = false;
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

        /// <summary>Os objectos das linhas escolhidas, pela ordem das linhas.</summary>
        public IList Selecteds
        {
            get
            {
                var linhas = new System.Collections.Generic.List<DataGridViewRow>();
                foreach (DataGridViewRow r in SelectedRows)
                    linhas.Add(r);
                linhas.Sort((a, b) => a.Index.CompareTo(b.Index));
                return linhas.ConvertAll(r => r.DataBoundItem);
            }
        }

        /// <summary>Há um objecto e uma só linha escolhida.</summary>
        public bool SoUmSelectionado<T>(T item)
        {
            return item != null && SelectedRows.Count == 1;
        }

        /// <summary>Selecciona a linha do objecto (o mesmo, ou uma entidade com o mesmo ID).</summary>
        public void Select(object obj)
        {
            foreach (DataGridViewRow r in Rows)
            {
                var o = r.DataBoundItem;
                if (Equals(o, obj) || (o is QuabeLor.Data.IDBEntityBase && obj is QuabeLor.Data.IDBEntityBase
                    && (o as QuabeLor.Data.IDBEntityBase).ID == (obj as QuabeLor.Data.IDBEntityBase).ID))
                {
                    ClearSelection();
                    r.Selected = true;
                    if (r.Cells.Count > 0)
                        CurrentCell = r.Cells[0];
                    return;
                }
            }
        }

        /// <summary>O índice da linha do objecto (-1 se não estiver na grelha).</summary>
        public int GetItemIndex(object obj)
        {
            foreach (DataGridViewRow r in Rows)
            {
                var o = r.DataBoundItem;
                if (Equals(o, obj) || (o is QuabeLor.Data.IDBEntityBase && obj is QuabeLor.Data.IDBEntityBase
                    && (o as QuabeLor.Data.IDBEntityBase).ID == (obj as QuabeLor.Data.IDBEntityBase).ID))
                    return r.Index;
            }
            return -1;
        }

        /// <summary>Desloca a grelha até à primeira linha seleccionada.</summary>
        public void ScrollToSelected()
        {
            if (SelectedRows.Count > 0 && SelectedRows[0].Index >= 0)
                FirstDisplayedScrollingRowIndex = SelectedRows[0].Index;
        }

        /// <summary>Desloca a grelha até à linha com este índice.</summary>
        public void ScrollTo(int index)
        {
            if (index >= 0 && index < Rows.Count)
                FirstDisplayedScrollingRowIndex = index;
        }

        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            base.OnDataBindingComplete(e);
            if (SearchDisplay != null)
                SearchDisplay.lblTotalRegistos.Text = Rows.Count.ToString();
        }

        /// <summary>O objecto da primeira linha escolhida, se for um T (senão null).</summary>
        public T First<T>() where T : class
        {
            IList s = Selecteds;
            return s.Count == 0 ? null : s[0] as T;
        }

        /// <summary>
        /// Uma lista nova do tipo T com os registos das linhas seleccionadas.
        /// </summary>
        public T GetSelectionAs<T>() where T : System.Collections.IList, new()
        {
            T lista = new T();
            foreach (DataGridViewRow linha in SelectedRows)
                if (linha.DataBoundItem != null) lista.Add(linha.DataBoundItem);
            return lista;
        }
    }
}

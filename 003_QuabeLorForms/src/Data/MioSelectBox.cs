/*
 * A user control pairing a checked list box with three buttons that check every item, uncheck
 * every item, or flip each item's check state. Callers fill the list through Items and read the
 * checked entries back, cast to a type, with GetSelectionListAs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.Containers;

using QuabeLor.Strings;

namespace QuabeLor.Forms.Data
{
    public partial class MioSelectBox : UserControl
    {
        public MioSelectBox()
        {
            InitializeComponent();
            cmdDeSelect.Text = MioResources.DesseleccionarTudo;
            cmdInverter.Text = MioResources.Inverter_selecao;
            cmdSelectAll.Text = MioResources.SeleccionarTudo;
           
        }
        private void cmdSelectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < clb.Items.Count; i++)
            {
                clb.SetItemChecked(i, true);
            }
            
        }

        private void cmdDeSelect_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < clb.Items.Count; i++)
            {
                clb.SetItemChecked(i, false);
            }
            
        }

        private void cmdInverter_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < clb.Items.Count; i++)
            {
                clb.SetItemChecked(i, !clb.GetItemChecked(i));
            }
            
        }
        /// <summary>
        /// Walks CheckedItems in list order. An entry that is not a T is added as null, so the
        /// result has one slot for each checked item.
        /// </summary>
        public List<T> GetSelectionListAs<T>() where T:class, new()
        {
            List<T> items = new List<T>();
            foreach (Object obj in clb.CheckedItems)
                items.Add(obj as T);
            return items;
        }

        public CheckedListBox.ObjectCollection Items
        {
            get { return clb.Items; }
        }
    }
}

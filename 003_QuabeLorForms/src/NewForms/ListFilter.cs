/*
 * Shows a row of labelled filter editors, combo boxes and date pickers, for a ListViewer. Every
 * editor added is kept in add order. Any change of selection or date hands the parent ListViewer a
 * new list method and refreshes it. That list method calls the delegate given through Method with
 * the current values of all editors, in the order they were added. Nothing is refreshed until
 * Method is set and the control's direct parent is a ListViewer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using QuabeLor.Forms.NewForms.CommonControls;
using System.Collections;
using QuabeLor.Data;
using QuabeLor.Strings;

namespace QuabeLor.Forms.NewForms
{
    public class ListFilter : UserControl
    {
        /// <summary>
        /// Editors only, without their labels, in add order; position i here is position i in the
        /// array passed to the filter delegate.
        /// </summary>
        private List<object>    valueCombos;
        /// <summary>
        /// Set through Method; it is called with the current editor values, and its result is what
        /// the ListViewer's list method returns.
        /// </summary>
        private Func<IEnumerable, object[]> listMethod;
        private FlowLayoutPanel flowLayoutPanel1;


        public ListFilter()
        {
            InitializeComponent();
            valueCombos = new List<object>();
        }

        public ListViewer ListViewer
        {
            get
            {
                // Null when there is no parent or when the direct parent is not a ListViewer; no
                // other ancestor is searched.
                if (Parent == null)
                    return null;
                return Parent as ListViewer;
            }
        }

        /// <summary>
        /// Holds the labels as well as the editors, so its indexes do not match the value
        /// positions.
        /// </summary>
        public System.Windows.Forms.Control.ControlCollection ParameterControls
        {
            get
            {
                if (flowLayoutPanel1.Controls == null)
                    return null;
                return flowLayoutPanel1.Controls;
            }
        }
        
        public void AddParameterDateTime(string name, object def = null)
        {
            // Adding any parameter makes the filter bar visible.
            if (Visible == false)
                Visible = true;
            CLabel lbl = new CLabel();
            lbl.Top = 0;
            lbl.AutoSize = true;
            lbl.Text = name;
            lbl.TextAlign = ContentAlignment.BottomLeft;
            flowLayoutPanel1.Controls.Add(lbl);

            CDateTime      dtt = new CDateTime();
            dtt.Format = DateTimePickerFormat.Short;
            dtt.Size = new Size(99, 20);
            valueCombos.Add(dtt);
            // The handler is attached before the default is set, so a default that changes the
            // date can already trigger a refresh.
            dtt.ValueChanged += combo_ValueChanged;
            flowLayoutPanel1.Controls.Add(dtt);
            if (def != null)
                dtt.Value = (DateTime)def;
        }

        public void AddParameter<ListT>(string name, object def = null)
        {
            if (Visible == false)
                Visible = true;
            CLabel lbl = new CLabel();
            lbl.Text = name;
            lbl.AutoSize = true;
            lbl.Top = 0;
            lbl.TextAlign = ContentAlignment.BottomLeft;
            flowLayoutPanel1.Controls.Add(lbl);

            CComboBox ctb = new CComboBox();
            valueCombos.Add(ctb);
            
            // Attached before binding and selecting the default, so those steps may already
            // refresh the list.
            ctb.SelectedIndexChanged += combo_SelectedIndexChanged;
            flowLayoutPanel1.Controls.Add(ctb);
            ctb.BindList<ListT>();            
            ctb.SelectedItem = def;
        }

        public void AddParameter(string name, object def = null, IDBEntityListBase list = null, String displayProperty = null)
        {
            if (Visible == false)
                Visible = true;
            CLabel lbl = new CLabel();
            lbl.Text = name;
            lbl.AutoSize = true;
            lbl.Top = 0;
            lbl.TextAlign = ContentAlignment.BottomLeft;
            flowLayoutPanel1.Controls.Add(lbl);

            CComboBox ctb = new CComboBox();
            valueCombos.Add(ctb);

            ctb.SelectedIndexChanged += combo_SelectedIndexChanged;
            flowLayoutPanel1.Controls.Add(ctb);
            ctb.BindList(displayProperty,list);            
            ctb.SelectedItem = def;
        }

        public void AddParameter<ListT>(string name, Func<String, ListT> formatter, object def = null)
        {
            if (Visible == false)
                Visible = true;
            CLabel lbl = new CLabel();
            lbl.Text = name;
            lbl.AutoSize = true;
            lbl.Top = 0;
            lbl.TextAlign = ContentAlignment.BottomLeft;
            flowLayoutPanel1.Controls.Add(lbl);

            CComboBox ctb = new CComboBox();
            valueCombos.Add(ctb);
            ctb.SelectedIndexChanged += combo_SelectedIndexChanged;
            flowLayoutPanel1.Controls.Add(ctb);
            ctb.BindList<ListT>(formatter);
            ctb.SelectedItem = def;
            // When def is null or not found and nothing is selected, the first item is taken.
            if (ctb.SelectedIndex < 0)
                ctb.SelectedIndex = 0;
        }

        public void AddParameter<ListT>(string name, Func<String, ListT> formatter, int selectedIndex)
        {
            if (Visible == false)
                Visible = true;
            CLabel lbl = new CLabel();
            lbl.Text = name;
            lbl.AutoSize = true;
            lbl.Top = 0;
            lbl.TextAlign = ContentAlignment.BottomLeft;
            flowLayoutPanel1.Controls.Add(lbl);

            CComboBox ctb = new CComboBox();
            valueCombos.Add(ctb);
            ctb.SelectedIndexChanged += combo_SelectedIndexChanged;
            flowLayoutPanel1.Controls.Add(ctb);
            ctb.BindList<ListT>(formatter);
            // An index outside the items falls back to the first one; for example, with 3 items
            // both 5 and -1 select index 0.
            ctb.SelectedIndex = selectedIndex >= 0 && selectedIndex < ctb.Items.Count ? selectedIndex : 0;
        }
        
        private void combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ListViewer != null && listMethod != null)
            {
                // The lambda reads the editors when the ListViewer calls it, not at the moment of
                // this change.
                ListViewer.SetListMethod(() => listMethod(GetListaFiltrosSelected().ToArray()));
                ListViewer.Refresh();
            }
        }
        private List<object> GetListaFiltrosSelected()
        {
            List<Object> lista = new List<object>();
            for (int i = 0; i < valueCombos.Count; i++)
            {
                // Exact type match, so an editor whose type is a subclass of CComboBox or
                // CDateTime adds no value and shifts the positions of the ones after it.
                if (valueCombos[i].GetType().Equals(typeof(CComboBox)))
                {
                    lista.Add(((CComboBox)valueCombos[i]).GetSelected<object>());                    
                }else if (valueCombos[i].GetType().Equals(typeof(CDateTime)))
                {
                    lista.Add(((CDateTime)valueCombos[i]).Value);
                }
            }
            return lista;
        }

        private void combo_ValueChanged(object sender, EventArgs e)
        {
            if (ListViewer != null && listMethod != null)
            {
                // Same as combo_SelectedIndexChanged, for the date pickers.
                ListViewer.SetListMethod(() => listMethod(GetListaFiltrosSelected().ToArray()));
                ListViewer.Refresh();
            }
        }

        /// <summary>
        /// Write-only, and setting it does not refresh the list; the refresh waits for the next
        /// editor change.
        /// </summary>
        public Func<IEnumerable, object[]> Method
        {
            set
            {
                listMethod = value;
            }
        }

        #region Component Designer generated code
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(708, 38);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // ListFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "ListFilter";
            this.Size = new System.Drawing.Size(708, 38);
            this.ResumeLayout(false);
        }
        #endregion
    }
}

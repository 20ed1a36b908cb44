/*
 * Adds autocomplete to DataGridView text cells. The column holds an AutoCompleteStringCollection
 * and uses the autocomplete cell as its template. Each time editing starts, the cell reads that
 * list from its owning column and points the grid's editing TextBox at it. While autocomplete is
 * on, the cell forwards the TextBox's TextChanged as CellEditedValueChange, and it unhooks this
 * when editing ends, so InitializeEditingControl and DetachEditingControl run as a pair around
 * each edit.
 */
#region using System;

using System;
using QuabeLor.Forms;
using QuabeLor.Sige3.Business;
using QuabeLor.Business;
using System.Windows.Forms;


#endregion


namespace QuabeLor.Forms.NewForms.Documentos
{
    public class DataGridViewAutoCompleteColumn : DataGridViewTextBoxColumn
    {
        #region VARS

        /// <summary>
        /// Stays null until supplied; while it is null, cells in this column edit without
        /// suggestions.
        /// </summary>
        private AutoCompleteStringCollection _AutoCompleteList;
        #endregion


        #region propertys

        public DataGridViewAutoCompleteColumn(AutoCompleteStringCollection AutoCompleteList)
        {
            _AutoCompleteList = AutoCompleteList;

            // Each cell made from this template gets the autocomplete editing behaviour.
            this.CellTemplate = new DataGridViewCellAutoComplete();
        }
        public DataGridViewAutoCompleteColumn()
        {
            this.CellTemplate = new DataGridViewCellAutoComplete();
        }

        /// <summary>
        /// gets or set the autiocomplete list for the column.
        /// </summary>
        public AutoCompleteStringCollection AutoCompleteList
        {
            get
            {
                return _AutoCompleteList;
            }

            // A new list takes effect from the next edit, because cells read it only when editing
            // starts.
            set
            {
                _AutoCompleteList = value;
            }
        }
        #endregion
    }

    public class DataGridViewCellAutoComplete : DataGridViewTextBoxCell
    {
        public delegate void CellEditedValueChangeDelegate(DataGridViewCell cell);
        /// <summary>
        /// Raised with this cell on each text change in the editing box, but only when the
        /// autocomplete branch attached the handler.
        /// </summary>
        public event CellEditedValueChangeDelegate CellEditedValueChange;

        /// <summary>
        /// Per-cell switch: false turns autocomplete off for this cell even when the column has a
        /// list.
        /// </summary>
        private bool _ShowAutoComplete = true;

        public bool ShowAutoComplete
        {
            get
            {
                return _ShowAutoComplete;
            }
            set
            {
                _ShowAutoComplete = value;
            }
        }

        /// <summary>
        /// Editing TextBox from the latest InitializeEditingControl, kept so DetachEditingControl
        /// can unhook the handler.
        /// </summary>
        private TextBox ctl;

        #region void InitializeEditingControl

        public override void InitializeEditingControl(int rowIndex
                                                      , object initialFormattedValue
                                                      , DataGridViewCellStyle dataGridViewCellStyle)
        {
            // The owning column must be a DataGridViewAutoCompleteColumn, because the check below
            // casts it to that type and the cast throws otherwise.
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);


            //Tries to get the column's autocomplete list:
            if (((DataGridViewAutoCompleteColumn)this.OwningColumn).AutoCompleteList != null && _ShowAutoComplete)
            {
                ctl = this.DataGridView.EditingControl as TextBox;
                //If the list exists make the editingcontrol's autocompletemode
                // to SuggestAppend and the source a CustomSource
                ctl.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                ctl.AutoCompleteSource = AutoCompleteSource.CustomSource;
                ctl.AutoCompleteCustomSource = ((DataGridViewAutoCompleteColumn)this.OwningColumn).AutoCompleteList;

                // The handler is attached only in this branch, so CellEditedValueChange fires only
                // for edits that have autocomplete on.
                ctl.TextChanged += new System.EventHandler(ctl_TextChanged);
            }

            else
            {
                //If the list does not exist, we are turning of AutoComplete
                ctl = this.DataGridView.EditingControl as TextBox;
                // The grid reuses its editing TextBox across cells, so without this reset a mode
                // set while editing another cell would carry over.
                ctl.AutoCompleteMode = AutoCompleteMode.None;
            }
        }
        #endregion

        #region void DetachEditingControl
        public override void DetachEditingControl()
        {
            if (ctl != null)
            {
                // A new delegate for the same method and target removes the earlier one, and
                // removing a handler that was never added does nothing. Without this, the reused
                // TextBox would keep raising this cell's event during later edits.
                ctl.TextChanged -= new EventHandler(ctl_TextChanged);
            }
            base.DetachEditingControl();
        }
        #endregion

        #region void ctl_TextChanged
        void ctl_TextChanged(object sender, EventArgs e)
        {
            if (CellEditedValueChange != null)
                CellEditedValueChange(this);
        }
        #endregion
    }
}

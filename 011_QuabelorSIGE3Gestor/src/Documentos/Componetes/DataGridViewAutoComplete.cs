/*
 * Gives a DataGridView text column suggest-and-append autocompletion while its cells are edited,
 * using a string list held by the column. The column stores the list and installs the autocomplete
 * cell as its template. When editing starts, each cell reads the list from its owning column and
 * sets up the grid's editing TextBox. It also reports each text change through its own event, and
 * unhooks that handler when editing ends.
 */
namespace QuabeLor.SIGE3.Gestor.Documentos.Componetes
{
    using System;
    using System.Windows.Forms;

    public class MioDataGridViewCellAutoComplete : DataGridViewTextBoxCell
    {
        // Events
        public event CellEditedValueChangeDelegate CellEditedValueChange;

        // Methods
        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            // The cast assumes the cell sits in a MioMioDataGridViewAutoCompleteColumn. If the
            // list is null or ShowAutoComplete is false, autocompletion is switched off and no
            // TextChanged handler is attached, so CellEditedValueChange is not raised during that
            // edit.
            if ((((MioMioDataGridViewAutoCompleteColumn)base.OwningColumn).AutoCompleteList != null) && this._ShowAutoComplete)
            {
                this.ctl = base.DataGridView.EditingControl as TextBox;
                this.ctl.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                this.ctl.AutoCompleteSource = AutoCompleteSource.CustomSource;
                this.ctl.AutoCompleteCustomSource = ((MioMioDataGridViewAutoCompleteColumn)base.OwningColumn).AutoCompleteList;
                // The handler is added at every edit start, so DetachEditingControl must remove
                // it; otherwise repeated edits would stack handlers on the editing TextBox the
                // grid may reuse.
                this.ctl.TextChanged += new EventHandler(this.ctl_TextChanged);
            }
            else
            {
                this.ctl = base.DataGridView.EditingControl as TextBox;
                this.ctl.AutoCompleteMode = AutoCompleteMode.None;
            }
        }

        public override void DetachEditingControl()
        {
            if (this.ctl != null)
            {
                // On the autocomplete-off path no handler was added, and removing a handler that
                // was never attached has no effect.
                this.ctl.TextChanged -= new EventHandler(this.ctl_TextChanged);
            }
            base.DetachEditingControl();
        }

        private void ctl_TextChanged(object sender, EventArgs e)
        {
            // Passes this cell, so one listener can serve many cells.
            if (this.CellEditedValueChange != null)
                this.CellEditedValueChange(this);
        }

        // Nested Types
        public delegate void CellEditedValueChangeDelegate(DataGridViewCell cell);

        // Properties
        public bool ShowAutoComplete
        {
            get { return this._ShowAutoComplete; }
            set { this._ShowAutoComplete = value; }
        }

        // Fields
        private bool _ShowAutoComplete = true;
        private TextBox ctl;
    }

    public class MioMioDataGridViewAutoCompleteColumn : DataGridViewTextBoxColumn
    {
        // Methods
        public MioMioDataGridViewAutoCompleteColumn(AutoCompleteStringCollection AutoCompleteList)
        {
            this._AutoCompleteList = AutoCompleteList;
            // The grid creates this column's cells by cloning this template.
            this.CellTemplate = new MioDataGridViewCellAutoComplete();
        }

        /// <summary>
        /// Until AutoCompleteList is set, it stays null and the cells edit without autocompletion.
        /// </summary>
        public MioMioDataGridViewAutoCompleteColumn()
        {
            this.CellTemplate = new MioDataGridViewCellAutoComplete();
        }

        // Properties
        public AutoCompleteStringCollection AutoCompleteList
        {
            get { return this._AutoCompleteList; }
            set { this._AutoCompleteList = value; }
        }

        // Fields
        private AutoCompleteStringCollection _AutoCompleteList;
    }

}

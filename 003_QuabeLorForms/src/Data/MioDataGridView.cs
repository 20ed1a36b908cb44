/*
 * Rewrites cell display values while a grid formats them. Dates, decimals and doubles become
 * strings through MioConv, and enum values pass through Translator. Bool properties shown in image
 * columns become cached yes/no icons, and Color values paint the cell background. DoNotTranslate
 * switches all of this off, while DoNotTranslateEnums only stops plain enum translation. Icons are
 * created on first use and disposed with the control.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using QuabeLor.Forms.Databind;
using QuabeLor.Forms.Resources;
using QuabeLor.Regional;
using System.Reflection;
using System.Windows.Forms;

namespace QuabeLor.Forms.Data
{
	public class MioDataGridView : DataGridView
	{
		private bool _doNotTranslateEnums;
		private bool _doNotTranslate;
		private Icon _iconYes;
		private Icon _iconNo;

	    public MioDataGridView()
		{
			InitializeComponent();
		}

        public bool DoNotTranslateEnums
        {
            get { return _doNotTranslateEnums; }
            set { _doNotTranslateEnums = value; }
        }

	    public bool DoNotTranslate
	    {
	        get { return _doNotTranslate; }
	        set { _doNotTranslate = value; }
	    }

	    private System.ComponentModel.IContainer components = null;

	    protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
		{
            base.OnCellFormatting(e);
		    // The base runs first, so with DoNotTranslate set the value stays as the base left it.
		    if (DoNotTranslate) return;
		    // The first matching branch wins, so a DateTime never reaches the enum or image
		    // checks.
		    if (e.Value is DateTime)
                e.Value = MioConv.DateToStr((DateTime) e.Value, "");
		    else if (e.Value is decimal)
		        e.Value = MioConv.ToStr((decimal)e.Value);
		    else if (e.Value is double)
                e.Value = MioConv.ToStr((double)e.Value);
		    else if (IsEnum(e.Value))
		        e.Value = Translator.Translate(e.Value.ToString());
            else if (GridFormatIsCheckBoxImage(e))
                GridFormatSetCheckBoxImage(e);
            else if (e.Value is Color)
            {
                // The color moves into this cell's own style and the value is cleared, so only the
                // background shows it.
                this[e.ColumnIndex, e.RowIndex].Style.BackColor = (Color)e.Value;
                e.Value = null;
            }
		}

		private bool IsEnum(object obj)
		{
		    if (obj == null) return false;
            // A ComboItem whose item type name contains "Enums.EnumItem" counts regardless of
            // DoNotTranslateEnums, while plain enums count only when that flag is off.
            return ((obj.GetType() == typeof(ComboItem)) && ((ComboItem)obj).Item.GetType().FullName.Contains("Enums.EnumItem")) || (obj.GetType().IsEnum && (!DoNotTranslateEnums));
		}

		private void GridFormatSetCheckBoxImage(DataGridViewCellFormattingEventArgs e)
		{
			// The bound object's property is read by reflection, not through e.Value, and a
			// missing or non-bool property leaves the value untouched.
			PropertyInfo p = Rows[e.RowIndex].DataBoundItem.GetType().GetProperty(Columns[e.ColumnIndex].DataPropertyName);
			if ((p != null) && (p.PropertyType == typeof(bool)))
			{
				bool value = (bool)p.GetValue(Rows[e.RowIndex].DataBoundItem, null);
				// Each icon is built once at 16x16 and then shared by every cell that needs it.
				if (value && _iconYes == null) _iconYes = new Icon(Resources.Resources.GetIcon("botOkIcon"), new Size(16,16));
				if (!value && _iconNo == null) _iconNo = new Icon(Resources.Resources.GetIcon("icon_no"), new Size(16,16));
				e.Value = value ? _iconYes : _iconNo;
			}
		}

		private bool GridFormatIsCheckBoxImage(DataGridViewCellFormattingEventArgs e)
		{
            // The column must use image cells, the row must have a bound item, and the column must
            // name a property.
            return ((Columns[e.ColumnIndex].CellType == typeof(DataGridViewImageCell)) && ((Rows[e.RowIndex].DataBoundItem != null) && (Columns[e.ColumnIndex].DataPropertyName != null)));
        }

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			if (disposing)
			{
				// The cached icons belong to this grid, so they are released here and cleared.
				if (_iconYes != null) _iconYes.Dispose();
				if (_iconNo != null) _iconNo.Dispose();
				_iconYes = null;
				_iconNo = null;
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		#endregion
	}
}

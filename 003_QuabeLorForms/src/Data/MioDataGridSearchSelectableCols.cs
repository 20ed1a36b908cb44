/*
 * Lets the user mark grid columns by right-clicking their headers, and draws a 16x16 check icon at
 * the right end of each marked header. A right click on a header stores the column index in coluna
 * and opens a one-item context menu labelled select or deselect. Choosing that item adds or
 * removes the column in SelectedColumns and invalidates the grid. The next paint draws the icons,
 * using GetColumnLocation to place them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using QuabeLor.Forms.Resources;
using QuabeLor.Strings;

namespace QuabeLor.Forms.Data
{
    public class MioDataGridSearchSelectableCols : MioDataGridSearch
    {
        /// <summary>
        /// Backing list, created on first read, so SelectedColumns never returns null.
        /// </summary>
        private List<DataGridViewColumn> _selectedColumns;
        public List<DataGridViewColumn> SelectedColumns
        {
            get { return GetSelectedColumns (); }
            set { SetSelectedColumns ( value ); }
        }

        private void SetSelectedColumns ( List<DataGridViewColumn> value )
        {
            // A null value is ignored and the current list stays in place.
            if ( value == null )
                return;
            _selectedColumns = value;
        }

        private List<DataGridViewColumn> GetSelectedColumns ()
        {
            if ( _selectedColumns == null )
                _selectedColumns = new List<DataGridViewColumn>();
            return _selectedColumns;
        }

        protected override void OnColumnHeaderMouseClick( DataGridViewCellMouseEventArgs e )
        {
            base.OnColumnHeaderMouseClick( e );
            // Only the right button opens the column menu; other clicks get only the base
            // handling.
            if ( e.Button == MouseButtons.Right )
            {
                SetColumnContextMenu( e );
            }
        }

        protected override void OnPaint( PaintEventArgs e )
        {
            base.OnPaint( e );
            // Runs after the base paint so the icons are drawn on top of the headers.
            SelectColumns( e.Graphics );
        }

        private void SelectColumns( Graphics gr )
        {
            foreach ( DataGridViewColumn col in SelectedColumns )
            {
                // Each icon starts 20 px left of the column's right edge, which leaves 4 px past
                // the 16 px icon. For example, a column at x = 130 with width 100 gets its icon at
                // x = 210, y = 0. One icon is created and disposed per column on every paint.
                using ( Icon icon = new Icon( Resources.Resources.GetIcon( "botOkIcon" ) , 16 , 16 ) )
                    gr.DrawIcon( icon , new Rectangle( GetColumnLocation( col ).X + col.Width - 20 , GetColumnLocation( col ).Y , 16 , 16 ) );
            }
        }

        private void SetColumnContextMenu( DataGridViewCellMouseEventArgs e )
        {
            Point pcol = GetColumnLocation( this.Columns[ e.ColumnIndex ] );
            // e.X and e.Y are relative to the header cell, so the column origin is added to them.
            // For example, a click at (12, 5) on a column at x = 130 opens the menu at (142, 5).
            Point p = new Point( pcol.X + e.X , pcol.Y + e.Y );
            string selectStr = "";
            EventHandler onMenuClick = new EventHandler( onHeaderColumnMouseRightButtonClick );

            selectStr = (SelectedColumns.Contains( Columns[ e.ColumnIndex ] ) ? MioResources.Des_selecionar : MioResources.Seleccionar);

            // Remembers the column for onHeaderColumnMouseRightButtonClick, which runs later when
            // the menu item is chosen.
            coluna = e.ColumnIndex;

            ContextMenu menu = new ContextMenu( new MenuItem[] {
                new MenuItem( 
                    selectStr,
                    onMenuClick)
            });
            menu.Show( this , p , LeftRightAlignment.Right );
        }
       
        /// <summary>
        /// Starts at the row header width less the horizontal scroll offset and adds widths of
        /// visible columns before the given one in collection order, not display order; y is
        /// always 0. Example: with no row headers and no scrolling, visible widths 50 and 80
        /// before it give x = 130.
        /// </summary>
        private Point GetColumnLocation( DataGridViewColumn column )
        {
            int x = ( RowHeadersVisible ? RowHeadersWidth : 0 ) - HorizontalScrollingOffset;
            int y = 0;

            foreach ( DataGridViewColumn col in Columns )
            {
                if ( col.Equals( column ) )
                {
                    break;
                }
                if ( col.Visible ) x += col.Width;
            }
            return new Point( x , y );
        }

        /// <summary>
        /// Toggles the column at coluna in SelectedColumns, then invalidates so OnPaint redraws the
        /// icons.
        /// </summary>
        private void onHeaderColumnMouseRightButtonClick( Object sender , System.EventArgs args )
        {
            if ( SelectedColumns.Contains( this.Columns[ coluna ] ) )
            {
                SelectedColumns.Remove( this.Columns [ coluna ] );
            }
            else
                SelectedColumns.Add( this.Columns[ coluna ] );
            this.Invalidate();
        }
    }
}

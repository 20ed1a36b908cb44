/*
 * Declares a combo-box column and cell for the document grids; the column adds no members, and the
 * cell's editing setup only forwards to DataGridViewComboBoxCell.
 */
using QuabeLor.Forms;
using QuabeLor.Sige3.Business;
using QuabeLor.Business;
using System.Windows.Forms;

using System.Data.SqlClient;
using QuabeLor;

using System.Web;



using System.Web.Services.Protocols;
using System.Web.Services;

namespace QuabeLor.Forms.NewForms.Documentos
{
    internal class CComboBoxColumn : DataGridViewComboBoxColumn
    {

    }

    public class CDataGridComboBoxCell : DataGridViewComboBoxCell
    {
        /// <summary>
        /// The base combo-box cell does all of the editing-control setup; nothing else is
        /// configured here.
        /// </summary>
        public override void InitializeEditingControl(int rowIndex
                                              , object initialFormattedValue
                                              , DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
        }
    }
}

using QuabeLor.Forms;
using QuabeLor.ErrorHandling;
using QuabeLor.Business.Sige3.Global;
using QuabeLor.Sige3.Business;
using QuabeLor.Data.Sige3.Global;
using QuabeLor.Business;
using QuabeLor.Data.Validation;
using QuabeLor.Framework;
using QuabeLor.Values.Classification;
using QuabeLor.StringLib;
using QuabeLor.Sige3.Content;
using QuabeLor.Sige3.Global;
using System.Windows.Forms;

using System.Data.SqlClient;
using GraphicsLib;
using QuabeLor;

using QuabeLor.Sige3.UI;
using lib_de_imagem;
using System.Web;



using System.Web.Services.Protocols;
using System.Web.Services;

namespace QuabeLor.Forms.NewForms.Documentos
{
    /// <summary>
    /// Adds nothing to the base combo box column.
    /// </summary>
    internal class CComboBoxColumn : DataGridViewComboBoxColumn
    {

    }

    /// <summary>
    /// Only calls the base initialization, so it behaves like a standard combo box cell.
    /// </summary>
    public class CDataGridComboBoxCell : DataGridViewComboBoxCell
    {
        public override void InitializeEditingControl(int rowIndex
                                              , object initialFormattedValue
                                              , DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
        }
    }
}

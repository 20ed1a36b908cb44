using System.Collections.Generic;
using QuabeLor.Forms.Common;

namespace QuabeLor.Forms.Databind
{
    /// <summary>
    /// O mesmo que MioListBoxBind (os nomes Mio* e Caltevia* designam o mesmo).
    /// </summary>
    public class CalteviaListBoxBind : MioListBoxBind
    {
        public CalteviaListBoxBind(CalteviaListBox parent, object dataSource, string propertyName, List<object> list, string listProperty, string listValue)
            : base(parent, dataSource, propertyName, list, listProperty, listValue)
        {
        }
    }
}

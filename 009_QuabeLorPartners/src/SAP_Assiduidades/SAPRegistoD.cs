/*
 * Builds one tab-separated header line for an SAP document from four string properties.
 */
using System.Linq;

namespace QuabeLor.Partners.SAP_Assiduidades
{
    class SAPRegistoD
    {
        public string ToTextLine()
        {
            // Nine fields: fixed H and FIAK, the two dates, an empty field, fixed AON, then
            // IDDocumento, TipoDocumento and IDDocumento again; a null property comes out as an
            // empty field.
            return string.Join("\t", (new string[] { 
			"H",
			"FIAK" ,
			DataDocumento,
			this.Data,
			"" ,
            "AON" ,
            IDDocumento     ,
            TipoDocumento,
		    IDDocumento}));
        }
        
        public string DataDocumento
        {
            get;
            set;
        }

        public string Data
        {
            get;
            set;
        }

        public string IDDocumento
        {
            get;
            set;
        }

        
        public string TipoDocumento
        {
            get;
            set;
        }
    }
}

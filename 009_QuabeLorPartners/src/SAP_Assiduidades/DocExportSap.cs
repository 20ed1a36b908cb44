/*
 * Builds one fixed-width export line from string fields: ToLine passes each field through
 * MioConv.TextFormat with a width and fill character, in a fixed order, with a literal space and
 * "00" between some fields.
 */
namespace QuabeLor.Partners.SAP_Assiduidades
{
    public class DocExportSap
    {
        public string Codigo { get; set; }
        public string NFaturaSigla { get; set; }
        public string NFatura { get; set; }
        public string Data { get; set; }
        public string Cliente { get; set; }
        public string Tipo { get; set; }
        public string Valor { get; set; }
        public string ValorIva { get; set; }
        public string TaxaIva { get; set; }
        public string ToLine()
        {
            string ret = "";
            ret += MioConv.TextFormat(Codigo, 2, '0');
            // The number is left-padded with zeros so that prefix plus number fills 10, e.g. "FT"
            // and "123" give "FT00000123"; a null prefix or number throws.
            ret += MioConv.TextFormat(NFaturaSigla + NFatura.PadLeft(10 - NFaturaSigla.Length, '0'), 10, ' ');
            ret += MioConv.TextFormat(Data, 8, ' ');//ano mes dia
            ret += MioConv.TextFormat(Cliente, 6, ' ');
            ret += MioConv.TextFormat(Tipo, 4, ' ');
            ret += " ";
            ret += MioConv.TextFormat(Valor, 13, ' ');
            ret += MioConv.TextFormat(TaxaIva, 2, ' ');
            // Two literal zeros go between the tax rate and the tax amount.
            ret += "00";
            ret += MioConv.TextFormat(ValorIva, 8, ' ');

            return ret;
        }
    }
}

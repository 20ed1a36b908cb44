namespace QuabeLor.Partners.SAP_Assiduidades
{
    /// <summary>
    /// One entry line of a document in the SAP daily documents file, after the document's "H" line (SAPRegistoD).
    /// </summary>
    class SAPRegistoM
    {
        /// <summary>
        /// Builds one tab-separated line of ten fields: a fixed "M", then the account, client number, value, VAT
        /// code, cost centre, description, nature (D or P), reference and payment terms.
        /// </summary>
        public string ToTextLine()
        {
            return string.Join("\t", new string[] {
            "M",
            Conta,
            NumeroCliente,
            Valor,
            CodigoIva,
            CentroCusto,
            Descricao,
            Natureza,
            Referencia,
            CondicaoPagamento });
        }

        public string Conta { get; set; }

        public string NumeroCliente { get; set; }

        public string Valor { get; set; }

        public string CodigoIva { get; set; }

        public string CentroCusto { get; set; }

        public string Descricao { get; set; }

        public string Natureza { get; set; }

        public string Referencia { get; set; }

        public string CondicaoPagamento { get; set; }
    }
}

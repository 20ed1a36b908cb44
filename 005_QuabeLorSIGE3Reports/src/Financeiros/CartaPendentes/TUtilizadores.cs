using QuabeLor.Business.Documentos;

namespace QuabeLor.SIGE3.Reports.Financeiros.CartaPendentes
{
    /// <summary>
    /// Classe que corresponde a um utilizador.
    /// Esta classe é, portanto, um grupo de facturas num relatório.
    /// </summary>
    public class TUtilizadores : RPTListBase<TDocumento>
    {
        /// <summary>
        /// Terceiro associado ao utilizador.
        /// </summary>
        QuabeLor.Business.Terceiros.Terceiro _t;
        /// <summary>
        /// Instancia a classe.
        /// </summary>
        /// <param name="d">Documento base.</param>
        public TUtilizadores(Documento d)
        {
            // The third party is taken from the document that opens the group, so d must not be
            // null. Documents added later through AddRow do not change it.
            _t = d.Terceiro;
        }
        /// <summary>
        /// Obtem/defina o terceiro.
        /// </summary>
        public QuabeLor.Business.Terceiros.Terceiro Terceiro
        {
            get
            {
                return _t;
            }
            set
            {
                _t = value;
            }
        }
        /// <summary>
        /// Obtem o nome do terceiro.
        /// </summary>
        public string Nome
        {
            get
            {
                return _t.Nome;
            }
        }
        /// <summary>
        /// Obtem o código postal associado ao terceiro (em string).
        /// </summary>
        public string CodigoPostal
        {
            get
            {
                // Postal code and locality joined by one space, e.g. "1000-001" and "Lisboa" give
                // "1000-001 Lisboa". A null part becomes empty, which leaves only the space at
                // that end.
                return _t.CodigoPostal + " " + _t.Localidade;
            }
        }
        /// <summary>
        /// Obtem a morada associada ao terceiro.
        /// </summary>
        public string Morada
        {
            get
            {
                return _t.Morada;
            }
        }
        /// <summary>
        /// Obtem o código do terceiro.
        /// </summary>
        public string Codigo
        {
            get
            {
                return _t.Codigo;
            }
        }
        /// <summary>
        /// Obtem o telefone do terceiro.
        /// </summary>
        public string Telefone
        {
            get
            {
                return _t.Telefone;
            }
        }
        /// <summary>
        /// Obtem o total acumulado em facturas.
        /// </summary>
        public decimal Total
        {
            get
            {
                return GetTotal();
            }
        }
        /// <summary>
        /// Obtem o total acumulado em faturas (em string).
        /// </summary>
        public string TotalAsStr
        {
            get
            {
                return MioConv.ToStr(Total);
            }
        }
        /// <summary>
        /// Recomputed on every read from the documents in the group. An empty group gives 0, and
        /// totals of 100.50 and 20.00 give 120.50.
        /// </summary>
        private decimal GetTotal()
        {
            decimal s;
            s = 0;
            foreach (TDocumento d in this) s += d.Total;
            return s;
        }
        /// <summary>
        /// Obtem o total acumulado (em faltas) em faturas.
        /// </summary>
        public decimal TotalValorEmFalta
        {
            get
            {
                return GetTotalValorEmFalta();
            }
        }
        /// <summary>
        /// Obtem o total (valores em faltas) acumulado em faturas (em string).
        /// </summary>
        public string TotalValorEmFaltaAsStr
        {
            get
            {
                return MioConv.ToStr(TotalValorEmFalta);
            }
        }
        /// <summary>
        /// Sums ValorEmFalta the same way GetTotal sums Total. It is recomputed on each read and is
        /// 0 for an empty group.
        /// </summary>
        private decimal GetTotalValorEmFalta()
        {
            decimal s;
            s = 0;
            foreach (TDocumento d in this) s += d.ValorEmFalta;
            return s;
        }
        /// <summary>
        /// Acrescenta uma fatura.
        /// </summary>
        /// <param name="d">Fatura.</param>
        public void AddRow(Documento d)
        {
            // A document appears at most once per group, matched by DocumentoID. A new one is
            // wrapped and added first. Both new and existing entries then go through tdoc.AddRow
            // exactly once per call.
            TDocumento tdoc;
            int index = IndexOf(d); //Obtem a posição
            //Se o objeto não existe, cria-o
            //e coloca na coleção
            if (index < 0)
            {
                tdoc = new TDocumento(d);
                Add(tdoc);
            }
            else //Se já existe
                tdoc = this[index]; //Coloca o objeto na variável
            //Acrescenta os valores
            tdoc.AddRow(d);
        }
        /// <summary>
        /// Linear search by DocumentoID that returns the first match. A null document or no match
        /// gives -1.
        /// </summary>
        private int IndexOf(Documento d)
        {
            if (d == null)
                return -1;
            for (int i = 0; i < Count; i++)
            {
                if (d.DocumentoID == this[i].Documento.DocumentoID)
                    return i;
            }
            return -1;
        }
    }
}

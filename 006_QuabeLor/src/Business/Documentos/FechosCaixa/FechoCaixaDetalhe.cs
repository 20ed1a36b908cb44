using System;
using System.Collections.Generic;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Documentos.FechosCaixa
{
    /// <summary>
    /// Uma linha de produto vendida num fecho de caixa, com a sua família, o tipo do seu documento e a sua taxa de IVA.
    /// </summary>
    [Serializable]
    public class FechoCaixaDetalhe
    {
        public long ProdutoID { get; set; }
        /// <summary>O tipo (TiposDocumento) do documento da linha.</summary>
        public long TipoDocumentoTipo { get; set; }
        /// <summary>A taxa de IVA da tabela tblIva com a taxa da linha (0 sem ela).</summary>
        public long IvaID { get; set; }
        /// <summary>O nome da taxa de IVA (sem ela, a taxa em percentagem).</summary>
        public string TaxaIva { get; set; }
        public decimal Quant { get; set; }
        public long FamiliaID { get; set; }
        public string Familia { get; set; }
        public string Descricao { get; set; }
        /// <summary>Total da linha ao primeiro preço, com IVA.</summary>
        public decimal Preco1 { get; set; }
        /// <summary>Total da linha ao segundo preço.</summary>
        public decimal Preco2 { get; set; }
    }

    /// <summary>
    /// As linhas de produto dos documentos de um fecho de caixa, por família.
    /// </summary>
    [Serializable]
    public class FechoCaixaDetalheList : List<FechoCaixaDetalhe>
    {
        private readonly Sige3Database _database;

        public FechoCaixaDetalheList() : this(Sige3AppBase.Database)
        {
        }

        public FechoCaixaDetalheList(Sige3Database database)
        {
            _database = database;
        }

        public void SelectByFechoCaixa(long refFechoCaixa)
        {
            Clear();
            IMioDatabase db = _database.MioDatabase;
            IMioDataReader r = db.ExecuteReader("FechoCaixaDetalhe_SelectByFechoCaixa", refFechoCaixa);
            try
            {
                while (r.Read())
                    Add(new FechoCaixaDetalhe
                    {
                        ProdutoID = Convert.ToInt64(r["ProdutoID"]),
                        TipoDocumentoTipo = Convert.ToInt64(r["TipoDocumentoTipo"]),
                        IvaID = Convert.ToInt64(r["IvaID"]),
                        TaxaIva = r.IsDBNull(r.GetOrdinal("TaxaIva")) ? "" : r.GetString(r.GetOrdinal("TaxaIva")),
                        Quant = Convert.ToDecimal(r["Quant"]),
                        FamiliaID = Convert.ToInt64(r["FamiliaID"]),
                        Familia = r.IsDBNull(r.GetOrdinal("Familia")) ? "" : r.GetString(r.GetOrdinal("Familia")),
                        Descricao = r.IsDBNull(r.GetOrdinal("Descricao")) ? "" : r.GetString(r.GetOrdinal("Descricao")),
                        Preco1 = Convert.ToDecimal(r["Preco1"]),
                        Preco2 = Convert.ToDecimal(r["Preco2"])
                    });
            }
            finally
            {
                db.Close(r);
            }
        }

        /// <summary>
        /// Soma dos dois preços das linhas da família.
        /// </summary>
        public decimal GetTotalFamilia(long familiaID)
        {
            decimal total = 0;
            foreach (FechoCaixaDetalhe d in this)
                if (d.FamiliaID == familiaID) total += d.Preco1 + d.Preco2;
            return total;
        }

        /// <summary>
        /// Soma dos dois preços das linhas dos documentos do tipo dado.
        /// </summary>
        public decimal GetTotalTipoDocumento(long tipoDocumento)
        {
            decimal total = 0;
            foreach (FechoCaixaDetalhe d in this)
                if (d.TipoDocumentoTipo == tipoDocumento) total += d.Preco1 + d.Preco2;
            return total;
        }

        /// <summary>
        /// Soma dos dois preços das linhas da taxa de IVA.
        /// </summary>
        public decimal GetTotalIVA(long ivaID)
        {
            decimal total = 0;
            foreach (FechoCaixaDetalhe d in this)
                if (d.IvaID == ivaID) total += d.Preco1 + d.Preco2;
            return total;
        }

        /// <summary>
        /// Soma dos dois preços das linhas do produto.
        /// </summary>
        public decimal GetTotalProduto(long produtoID)
        {
            decimal total = 0;
            foreach (FechoCaixaDetalhe d in this)
                if (d.ProdutoID == produtoID) total += d.Preco1 + d.Preco2;
            return total;
        }

        /// <summary>
        /// Quantidade do produto nas linhas que não são de consumo.
        /// </summary>
        public decimal GetQuantProduto(long produtoID)
        {
            decimal quant = 0;
            foreach (FechoCaixaDetalhe d in this)
                if (d.ProdutoID == produtoID && !IsConsumo(d)) quant += d.Quant;
            return quant;
        }

        /// <summary>
        /// Quantidade do produto nas linhas de consumo (consumo de menus, menos as suas anulações).
        /// </summary>
        public decimal GetQuantConsumo(long produtoID)
        {
            decimal quant = 0;
            foreach (FechoCaixaDetalhe d in this)
                if (d.ProdutoID == produtoID && IsConsumo(d))
                    quant += d.TipoDocumentoTipo == (long)QuabeLor.Types.Enums2.TiposDocumento.AnulacaoConsumoMenus ? -d.Quant : d.Quant;
            return quant;
        }

        private static bool IsConsumo(FechoCaixaDetalhe d)
        {
            return d.TipoDocumentoTipo == (long)QuabeLor.Types.Enums2.TiposDocumento.ConsumoMenus
                || d.TipoDocumentoTipo == (long)QuabeLor.Types.Enums2.TiposDocumento.AnulacaoConsumoMenus;
        }
    }
}

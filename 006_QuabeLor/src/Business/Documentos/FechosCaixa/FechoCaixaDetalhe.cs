using System;
using System.Collections.Generic;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Documentos.FechosCaixa
{
    /// <summary>
    /// Uma linha de produto vendida num fecho de caixa, com a sua família.
    /// </summary>
    [Serializable]
    public class FechoCaixaDetalhe
    {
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
    }
}

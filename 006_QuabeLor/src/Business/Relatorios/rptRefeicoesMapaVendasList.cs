using System;
using System.Collections.Generic;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.Relatorios
{
    /// <summary>
    /// As linhas do mapa de vendas de refeições de um período.
    /// </summary>
    [Serializable]
    public class rptRefeicoesMapaVendasList : List<rptRefeicoesMapaVendas>
    {
        private readonly Sige3Database _database;

        public rptRefeicoesMapaVendasList(Sige3Database database)
        {
            _database = database;
        }

        /// <summary>
        /// Lê as vendas e anulações de refeições por posto e dia entre inicio e fim (dias inteiros).
        /// </summary>
        public void Select(DateTime inicio, DateTime fim)
        {
            Clear();
            IMioDatabase db = _database.MioDatabase;
            IMioDataReader r = db.ExecuteReader("rptRefeicoesMapaVendas_Select", inicio, fim);
            try
            {
                while (r.Read())
                    Add(new rptRefeicoesMapaVendas
                    {
                        refPosto = r.GetInt64(r.GetOrdinal("refPosto")),
                        Nome = r.IsDBNull(r.GetOrdinal("Nome")) ? "" : r.GetString(r.GetOrdinal("Nome")),
                        Data = r.GetDateTime(r.GetOrdinal("Data")),
                        Extorno = Convert.ToInt32(r["Extorno"]),
                        Quantidade = Convert.ToInt32(r["Quantidade"]),
                        Valor = Convert.ToDecimal(r["Valor"])
                    });
            }
            finally
            {
                db.Close(r);
            }
        }
    }
}

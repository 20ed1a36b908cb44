/*
 * List of direct-debit data for third parties, with one query that loads by third-party ID.
 */
using System;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.Terceiros
{
    /// <summary>
    /// Lista de dados de débito direto.
    /// </summary>
    [Serializable]
    public class TerceiroDebitoDiretoList : tblTerceiroDebitoDiretoList<TerceiroDebitoDireto>
    {
        public TerceiroDebitoDiretoList(Sige3Database database) : base(database)
        {
        }

        public void SelectRowByTerceiro(long refTerceiro)
        {
            // Fills this instance in place through the named procedure, keyed by the third-party
            // ID.
            LoadFromSP("tblTerceiroDebitoDireto_SelectRowByTerceiro", refTerceiro);
        }
    }
}

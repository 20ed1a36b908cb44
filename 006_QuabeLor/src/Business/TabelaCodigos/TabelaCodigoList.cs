/*
 * Typed list of TabelaCodigo rows; only a database-taking constructor exists, and GetTabelaCodigo
 * loads the rows for one table name from the shared database.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.TabelaCodigos
{
    [Serializable]
    public class TabelaCodigoList : tblTabelaCodigoList<TabelaCodigo>
    {
        public TabelaCodigoList(Sige3Database database) : base(database)
        {
        }

        /// <summary>Os códigos dados às entidades da tabela nomeTabela.</summary>
        public static TabelaCodigoList GetTabelaCodigo(string nomeTabela)
        {
            TabelaCodigoList l = new TabelaCodigoList(Sige3AppBase.Database);
            l.SelectByNomeTabela(nomeTabela);
            return l;
        }
    }
}

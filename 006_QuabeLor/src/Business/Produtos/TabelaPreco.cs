using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Produtos
{
    /// <summary>
    /// Tabela de preços: uma lista de preços com nome, a que os preços por categoria dos produtos se referem.
    /// </summary>
    [Serializable]
    public class TabelaPreco : tblTabelaPreco
    {
        public TabelaPreco() : base(Sige3AppBase.Database)
        {
        }

        public TabelaPreco(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new TabelaPrecoList(Database);
        }

        public override string DisplayName
        {
            get { return Nome; }
        }

        public override bool CanUpdate()
        {
            return !string.IsNullOrEmpty(Nome);
        }

        public override string ErrorMsg()
        {
            return string.IsNullOrEmpty(Nome) ? QuabeLor.Strings.MioResources.Nome : "";
        }
    }
}

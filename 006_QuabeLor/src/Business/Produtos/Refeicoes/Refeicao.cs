using System;
using QuabeLor.Business.Config.RedeSIGE.Refeitorios;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.Produtos.Refeicoes
{
    /// <summary>
    /// Refeição marcada por um utilizador para um dia (refeitório, período e produto), com o custo por refeição e a multa.
    /// </summary>
    [Serializable]
    public class Refeicao : tblRefeicao
    {
        public Refeicao()
        {
        }

        public Refeicao(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new RefeicaoList(Database);
        }

        public DateTime Data
        {
            get { return DataRefeicao; }
            set { DataRefeicao = value; }
        }

        /// <summary>
        /// Refeições marcadas ainda por consumir.
        /// </summary>
        public int Saldo
        {
            get { return RefeicoesMarcadas - RefeicoesConsumidas; }
        }

        public string RefeitorioNome
        {
            get
            {
                Refeitorio refeitorio = refRefeitorio == 0 ? null : Refeitorio.Select(Database, refRefeitorio);
                return refeitorio == null ? "" : refeitorio.Nome;
            }
        }

        /// <summary>
        /// O preço de uma refeição da marcação: o custo, mais a multa quando a marcação é multada.
        /// </summary>
        public PrecoRefeicao GetPrecoRefeicao()
        {
            return new PrecoRefeicao(CustoRefeicao, IsMulta, IsMulta ? ValorMulta : 0);
        }
    }
}

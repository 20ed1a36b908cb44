using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Documentos.FechosCaixa
{
    /// <summary>
    /// Dinheiro contado num fecho: quantidade de notas ou moedas de um valor.
    /// </summary>
    [Serializable]
    public class FechoCaixaNumerario : tblFechoCaixaNumerario
    {
        public FechoCaixaNumerario() : base(Sige3AppBase.Database)
        {
        }

        public FechoCaixaNumerario(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new FechoCaixaNumerarioList(Database);
        }

        /// <summary>
        /// Valor facial contado (em MB, cheques e senhas, o total, com quantidade 1).
        /// </summary>
        public decimal Moeda
        {
            get { return Valor; }
        }

        public decimal Total
        {
            get { return Valor * Quantidade; }
        }

        public static FechoCaixaNumerario InsertMoney(decimal valor, int quantidade)
        {
            return InsertMoney(valor, quantidade, FechoCaixaNumerarioTipos.Numerario);
        }

        /// <summary>
        /// Uma linha de contagem (ainda por gravar: grava-se com o fecho).
        /// </summary>
        public static FechoCaixaNumerario InsertMoney(decimal valor, int quantidade, FechoCaixaNumerarioTipos tipo)
        {
            return new FechoCaixaNumerario(Sige3AppBase.Database) { Valor = valor, Quantidade = quantidade, Tipo = tipo };
        }
    }
}

using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Entidades
{
    /// <summary>
    /// Lista de estabelecimentos.
    /// </summary>
    [Serializable]
    public class EstablecimentoList : tblEstablecimentoList<Establecimento>
    {
        public EstablecimentoList() : base(Sige3AppBase.Database)
        {
        }

        public EstablecimentoList(Sige3Database database) : base(database)
        {
        }

        public static EstablecimentoList GetAll()
        {
            EstablecimentoList list = new EstablecimentoList(Sige3AppBase.Database);
            list.SelectAll();
            return list;
        }

        public void OrderByNome()
        {
            Sort((a, b) => string.Compare(a.Nome, b.Nome, StringComparison.CurrentCulture));
        }

        /// <summary>
        /// O número a dar a um novo estabelecimento: o maior número em uso mais um (1 sem nenhum).
        /// </summary>
        public static int GetNextNumero()
        {
            int max = 0;
            foreach (Establecimento e in GetAll())
                if (e.Numero > max) max = e.Numero;
            return max + 1;
        }
    }
}

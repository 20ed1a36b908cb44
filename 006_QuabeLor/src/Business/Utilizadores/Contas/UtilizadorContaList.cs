using System;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.Utilizadores.Contas
{
    /// <summary>
    /// Lista de contas de utilizadores.
    /// </summary>
    [Serializable]
    public class UtilizadorContaList : tblUtilizadorContaList<UtilizadorConta>, ItblUtilizadorContaList
    {
        public UtilizadorContaList(Sige3Database database) : base(database)
        {
        }

        public UtilizadorContaList() : base(QuabeLor.Sige3.Business.Sige3AppBase.Database)
        {
        }

        /// <summary>As contas do utilizador (nenhuma com null).</summary>
        public static UtilizadorContaList GetByUser(Utilizador user)
        {
            var list = new UtilizadorContaList();
            if (user != null)
                list.SelectRowByUtilizador(user.ID);
            return list;
        }

        /// <summary>
        /// Posição da primeira conta do tipo dado (-1 se não houver).
        /// </summary>
        public int IndexOfTipo(ContaTipos tipo)
        {
            return FindIndex(c => c.Tipo == tipo);
        }

        /// <summary>As contas de utilizadores que usam a conta do plano.</summary>
        /// <summary>
        /// Todas as contas do utilizador (também as inactivas).
        /// </summary>
        public void SelectByUtilizador(Utilizador utilizador)
        {
            SelectRowByUtilizador(utilizador.ID);
        }

        public void SelectByrefPlano(long refPlano)
        {
            SelectRowByPlano(refPlano);
        }
    }
}

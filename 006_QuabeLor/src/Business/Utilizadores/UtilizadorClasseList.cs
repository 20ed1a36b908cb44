using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Utilizadores
{
    /// <summary>
    /// Lista de classes de utilizador.
    /// </summary>
    [Serializable]
    public class UtilizadorClasseList : tblUtilizadorClasseList<UtilizadorClasse>
    {
        public UtilizadorClasseList() : base(Sige3AppBase.Database)
        {
        }

        public UtilizadorClasseList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Todas as classes não apagadas.
        /// </summary>
        public static UtilizadorClasseList SelectAll(Sige3Database database)
        {
            UtilizadorClasseList l = new UtilizadorClasseList(database);
            l.SelectAll();
            return l;
        }

        /// <summary>
        /// A classe com o nome dado (null se não existir).
        /// </summary>
        public static UtilizadorClasse SelectByName(Sige3Database database, string nome)
        {
            UtilizadorClasseList l = new UtilizadorClasseList(database);
            l.GetByName(nome);
            return l.Count > 0 ? l[0] : null;
        }

        /// <summary>
        /// Carrega as classes com o nome dado.
        /// </summary>
        public void GetByName(string nome)
        {
            LoadFromSP("tblUtilizadorClasse_SelectRowByNome", nome);
        }
    }
}

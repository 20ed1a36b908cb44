using System;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.Utilizadores
{
    /// <summary>
    /// Lista de classes de utilizador.
    /// </summary>
    [Serializable]
    public class UtilizadorClasseList : tblUtilizadorClasseList<UtilizadorClasse>
    {
        public UtilizadorClasseList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// A classe com o nome dado (null se não existir).
        /// </summary>
        public static UtilizadorClasse SelectByName(Sige3Database database, string nome)
        {
            UtilizadorClasseList l = new UtilizadorClasseList(database);
            l.LoadFromSP("tblUtilizadorClasse_SelectRowByNome", nome);
            return l.Count > 0 ? l[0] : null;
        }
    }
}

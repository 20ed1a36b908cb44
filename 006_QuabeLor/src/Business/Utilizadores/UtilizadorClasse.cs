using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Utilizadores
{
    /// <summary>
    /// Classe do utilizador (tida em conta nas restrições de venda; Utilizador.refUtilizadorClasse).
    /// </summary>
    [Serializable]
    public class UtilizadorClasse : tblUtilizadorClasse, ItblUtilizadorClasse
    {
        public UtilizadorClasse() : base(Sige3AppBase.Database)
        {
        }

        public UtilizadorClasse(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new UtilizadorClasseList(Database);
        }

        /// <summary>
        /// A classe com o ID dado (null se não existir).
        /// </summary>
        public static UtilizadorClasse Select(Sige3Database database, long id)
        {
            UtilizadorClasse c = new UtilizadorClasse(database);
            return c.Select(id) ? c : null;
        }
    }
}

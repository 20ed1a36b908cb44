/*
 * A typed list of FaltasTipo rows, with a helper that loads all of them.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.NotasFaltas
{
    /// <summary>
    /// Lista dos tipos de falta.
    /// </summary>
    [Serializable]
    public class FaltasTipoList : tblFaltasTipoList<FaltasTipo>
    {
        public FaltasTipoList() : base(Sige3AppBase.Database)
        {
        }

        public FaltasTipoList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Always reads from the application-wide database. Use the constructor that takes a
        /// database plus SelectAll to load from another one.
        /// </summary>
        public static FaltasTipoList GetAll()
        {
            FaltasTipoList list = new FaltasTipoList(Sige3AppBase.Database);
            list.SelectAll();
            return list;
        }
    }
}

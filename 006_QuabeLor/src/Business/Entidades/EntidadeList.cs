/*
 * Typed list of Entidade rows, bound either to the application database or to a given one.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Entidades
{
    /// <summary>
    /// Lista de entidades.
    /// </summary>
    [Serializable]
    public class EntidadeList : corEntidadeList<Entidade>
    {
        public EntidadeList() : base(Sige3AppBase.Database)
        {
        }

        public EntidadeList(Sige3Database database) : base(database)
        {
        }

        /// <summary>Todas as entidades (não apagadas).</summary>
        public static EntidadeList GetAll()
        {
            // Always uses Sige3AppBase.Database, whichever database the caller is working with.
            EntidadeList list = new EntidadeList(Sige3AppBase.Database);
            list.SelectAll();
            return list;
        }
    }
}

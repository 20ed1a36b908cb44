/*
 * An absence-type record whose text form is its name, with a matching list type for collections.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.NotasFaltas
{
    /// <summary>
    /// Tipo de falta (atraso, falta de material, ...).
    /// </summary>
    [Serializable]
    public class FaltasTipo : tblFaltasTipo
    {
        public FaltasTipo() : base(Sige3AppBase.Database)
        {
        }

        public FaltasTipo(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// The list returned shares this record's Database.
        /// </summary>
        public override IDBEntityListBase GetListInstance()
        {
            return new FaltasTipoList(Database);
        }

        /// <summary>
        /// Returns Nome unchanged, so controls that show objects through ToString display the name,
        /// or nothing when Nome is null.
        /// </summary>
        public override string ToString()
        {
            return Nome;
        }
    }
}

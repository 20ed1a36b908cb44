/*
 * List of operadores with static helpers that load every operador, either from a given database or
 * from Sige3AppBase.Database.
 */
using System;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.Config.Operadores
{
    /// <summary>
    /// Lista de operadores.
    /// </summary>
    [Serializable]
    public class OperadorList : corOperadorList<Operador>
    {
        public OperadorList(Sige3Database database) : base(database)
        {
        }

        public static OperadorList SelectAll(Sige3Database database)
        {
            OperadorList list = new OperadorList(database);
            list.SelectAll();
            return list;
        }

        public static OperadorList GetAll()
        {
            return SelectAll(QuabeLor.Sige3.Business.Sige3AppBase.Database);
        }

        /// <summary>
        /// Os operadores, sem os das entradas internas (admin e quabelor).
        /// </summary>
        public static OperadorList GetAllRemoveMaster()
        {
            OperadorList list = SelectAll(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            // The comparison ignores case, so "Admin" is removed too, while a null usern equals
            // neither name and that operador is kept. RemoveAll filters the loaded list in memory,
            // after the full query.
            list.RemoveAll(o => string.Equals(o.usern, "admin", StringComparison.OrdinalIgnoreCase) || string.Equals(o.usern, "quabelor", StringComparison.OrdinalIgnoreCase));
            return list;
        }
    }
}

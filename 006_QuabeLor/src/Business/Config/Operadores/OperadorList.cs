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
    }
}

/*
 * Typed list of operator alerts with a factory that selects the alerts of one operador.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Config.Aplicacoes.Operadores
{
    [Serializable]
    public class OperadorAlertaList : corOperadorAlertaList<OperadorAlerta>
    {
        public OperadorAlertaList() : base(Sige3AppBase.Database)
        {
        }

        public OperadorAlertaList(Sige3Database database) : base(database)
        {
        }

        public static OperadorAlertaList GetByOperador(long operadorID)
        {
            // The parameterless constructor binds the list to Sige3AppBase.Database.
            OperadorAlertaList list = new OperadorAlertaList();
            list.SelectRowByOperador(operadorID);
            return list;
        }
    }
}

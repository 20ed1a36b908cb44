/*
 * Represents one client-specific report row, shown by its client name, which can be saved only
 * with both a report reference and a client name.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Relatorios.RelatoriosCliente
{
    /// <summary>
    /// Um relatório próprio de um cliente (instalação): a consulta dele para esse cliente.
    /// </summary>
    [Serializable]
    public class RelatorioCliente : tblRelatorioCliente
    {
        public RelatorioCliente() : base(Sige3AppBase.Database)
        {
        }

        public RelatorioCliente(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new RelatorioClienteList(Database);
        }

        public override string DisplayName
        {
            // Shows the client name, which may be null or empty on a row not yet filled.
            get { return Cliente; }
        }

        public override bool CanUpdate()
        {
            // Both conditions must hold. For example, refRelatorio 3 with an empty Cliente is
            // refused.
            return refRelatorio != 0 && !string.IsNullOrEmpty(Cliente);
        }
    }
}

/*
 * Typed list of card request headers; items are built with the list's database and loaded by state
 * through a stored procedure.
 */
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblCartaoPedido (procedimentos tblCartaoPedido_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblCartaoPedidoList<T> : DBEntityListBase<T, Sige3Database> where T : tblCartaoPedido, new()
    {
        public tblCartaoPedidoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowByEstado(int Estado)
        {
            // The state is sent as an int, so a caller holding a CartaoPedidoEstados value must
            // cast it first.
            LoadFromSP("tblCartaoPedido_SelectRowByEstado", Estado);
        }
    }
}

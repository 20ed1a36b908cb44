/*
 * Typed list of tblNotasPeriodo entities. Each Select method names a procedure and passes its
 * arguments positionally to LoadFromSP, and CreateItem builds each entity with the list's
 * database.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblNotasPeriodo (procedimentos tblNotasPeriodo_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblNotasPeriodoList<T> : DBEntityListBase<T, Sige3Database> where T : tblNotasPeriodo, new()
    {
        public tblNotasPeriodoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectByPerfil(long refNotasPerfilPeriodo)
        {
            LoadFromSP("tblNotasPeriodo_SelectByPerfil", refNotasPerfilPeriodo);
        }

        public void SelectByTipoNumero(int Tipo, string Numero)
        {
            // Tipo is passed before Numero; LoadFromSP receives the arguments in exactly this
            // order.
            LoadFromSP("tblNotasPeriodo_SelectByTipoNumero", Tipo, Numero);
        }

        public void SelectByTipoNome(int Tipo, string Nome)
        {
            // Same shape as SelectByTipoNumero, but filters on Nome instead of Numero.
            LoadFromSP("tblNotasPeriodo_SelectByTipoNome", Tipo, Nome);
        }
    }
}

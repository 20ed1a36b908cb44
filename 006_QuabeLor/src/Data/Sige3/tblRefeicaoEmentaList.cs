/*
 * Typed collection of tblRefeicaoEmenta rows; CreateItem builds each element with T's
 * parameterless constructor and binds it to the Sige3Database it is given through CreateDatabase.
 */
using QuabeLor.Business;
using QuabeLor.Data;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblRefeicaoEmenta (procedimentos tblRefeicaoEmenta_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblRefeicaoEmentaList<T> : DBEntityListBase<T, Sige3Database> where T : tblRefeicaoEmenta, new()
    {
        public tblRefeicaoEmentaList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowByTitulo(string Titulo)
        {
            // Loads rows through tblRefeicaoEmenta_SelectRowByTitulo, with Titulo as the only
            // argument.
            LoadFromSP("tblRefeicaoEmenta_SelectRowByTitulo", Titulo);
        }

        public void SelectByTipoExternalID(int Tipo, string ExternalID)
        {
            // Tipo and ExternalID are passed, in that order, to
            // tblRefeicaoEmenta_SelectByTipoExternalID.
            LoadFromSP("tblRefeicaoEmenta_SelectByTipoExternalID", Tipo, ExternalID);
        }
    }
}

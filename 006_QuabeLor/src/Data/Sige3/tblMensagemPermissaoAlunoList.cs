/*
 * Typed list of tblMensagemPermissaoAluno rows that adds only item creation to its base list.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblMensagemPermissaoAluno (procedimentos tblMensagemPermissaoAluno_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblMensagemPermissaoAlunoList<T> : DBEntityListBase<T, Sige3Database> where T : tblMensagemPermissaoAluno, new()
    {
        public tblMensagemPermissaoAlunoList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Creates T through its parameterless constructor and then hands it this list's database
        /// through CreateDatabase.
        /// </summary>
        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }
    }
}

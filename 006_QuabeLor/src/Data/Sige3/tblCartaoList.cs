/*
 * Typed list of card rows, also exposed through ItblCartaoList. Each of its selectors loads the
 * list from one named stored procedure, and items are created through new T() and bound to the
 * list's database.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblCartao (procedimentos tblCartao_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblCartaoList<T> : DBEntityListBase<T, Sige3Database>, global::QuabeLor.Business.ItblCartaoList where T : tblCartao, new()
    {
        public tblCartaoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            // The new() constraint is what allows a concrete subclass of the abstract tblCartao to
            // be built.
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowAllFree()
        {
            // This is the only selector that passes no argument to its procedure.
            LoadFromSP("tblCartao_SelectRowAllFree");
        }

        public void SelectRowByCardNumber(int CardNumber)
        {
            // The argument is an int, so the range that can be asked for is that of int, up to
            // 2,147,483,647, which is narrower than the long read into tblCartao.CardNumber.
            LoadFromSP("tblCartao_SelectRowByCardNumber", CardNumber);
        }

        public void SelectRowByGrupo(long Grupo)
        {
            LoadFromSP("tblCartao_SelectRowByGrupo", Grupo);
        }

        public void SelectRowBySerial(string Serial)
        {
            // The serial string goes to LoadFromSP unchanged, and a null reference is handed on as
            // it is.
            LoadFromSP("tblCartao_SelectRowBySerial", Serial);
        }

        public void SelectRowByUtilizadorID(long UtilizadorID)
        {
            LoadFromSP("tblCartao_SelectRowByUtilizadorID", UtilizadorID);
        }

        public void SelectRowFreeByTipo(int Tipo)
        {
            LoadFromSP("tblCartao_SelectRowFreeByTipo", Tipo);
        }
    }
}

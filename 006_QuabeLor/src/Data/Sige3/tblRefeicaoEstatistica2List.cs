using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista dos números das refeições de um dia (tblRefeicaoEstatistica2_SelectByDia).
    /// </summary>
    [Serializable]
    public class tblRefeicaoEstatistica2List<T> : DBEntityListBase<T, Sige3Database> where T : tblRefeicaoEstatistica2, new()
    {
        public tblRefeicaoEstatistica2List(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// As refeições marcadas e consumidas do dia, por refeitório, período e produto.
        /// </summary>
        public void SelectByDiaDashBoard(DateTime Data)
        {
            LoadFromSP("tblRefeicaoEstatistica2_SelectByDia", Data);
        }
    }
}

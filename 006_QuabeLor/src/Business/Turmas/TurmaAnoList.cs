using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Turmas
{
    /// <summary>
    /// Lista dos anos de escolaridade.
    /// </summary>
    [Serializable]
    public class TurmaAnoList : tblAnoList<TurmaAno>
    {
        public TurmaAnoList() : base(Sige3AppBase.Database)
        {
        }

        public TurmaAnoList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Os anos de escolaridade do ano lectivo dado.
        /// </summary>
        public void SelectRowAll(long anoLectivoID)
        {
            LoadFromSP("tblAno_SelectRowByAnoLectivo", anoLectivoID);
        }

        public static TurmaAnoList GetAll()
        {
            TurmaAnoList list = new TurmaAnoList(Sige3AppBase.Database);
            list.SelectAll();
            return list;
        }
    }
}

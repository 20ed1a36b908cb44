using System;
using QuabeLor.Business.NotasFaltas;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Turmas
{
    /// <summary>
    /// Lista de turmas.
    /// </summary>
    [Serializable]
    public class TurmaList : tblTurmaList<Turma>
    {
        public TurmaList(Sige3Database database) : base(database)
        {
        }

        public static TurmaList SelectAll(Sige3Database database)
        {
            TurmaList list = new TurmaList(database);
            list.SelectAll();
            return list;
        }

        public static TurmaList GetAll()
        {
            return SelectAll(Sige3AppBase.Database);
        }

        /// <summary>
        /// As turmas do ano de escolaridade no ano lectivo, por nome.
        /// </summary>
        public void SelectByAno(Ano ano, AnoLectivo anoLectivo)
        {
            SelectByAnoAnoLectivo(ano.ID, anoLectivo.ID);
        }
    }
}

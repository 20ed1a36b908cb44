using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.ImportacaoHorarioAssociacaoTurmas
{
    /// <summary>
    /// Os pares de turmas guardados para a importação de horários.
    /// </summary>
    [Serializable]
    public class ImportacaoHorarioAssociacaoTurmaList : tblImportacaoHorarioAssociacaoTurmaList<ImportacaoHorarioAssociacaoTurma>
    {
        public ImportacaoHorarioAssociacaoTurmaList() : base(Sige3AppBase.Database)
        {
        }

        public ImportacaoHorarioAssociacaoTurmaList(Sige3Database database) : base(database)
        {
        }

        public static ImportacaoHorarioAssociacaoTurmaList GetAll()
        {
            ImportacaoHorarioAssociacaoTurmaList list = new ImportacaoHorarioAssociacaoTurmaList(Sige3AppBase.Database);
            list.SelectAll();
            return list;
        }

        /// <summary>
        /// Apaga todos os pares, para os substituir pelos que se gravam a seguir.
        /// </summary>
        public static void DeleteAll()
        {
            Sige3AppBase.Database.MioDatabase.ExecuteNonQuery("tblImportacaoHorarioAssociacaoTurma_DeleteAll");
        }
    }
}

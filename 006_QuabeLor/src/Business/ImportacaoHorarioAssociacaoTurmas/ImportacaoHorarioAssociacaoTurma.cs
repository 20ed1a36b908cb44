using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.ImportacaoHorarioAssociacaoTurmas
{
    /// <summary>
    /// Par turma do SIGE (TurmaSige) e turma do programa de horários de onde se importa (TurmaExterna).
    /// </summary>
    [Serializable]
    public class ImportacaoHorarioAssociacaoTurma : tblImportacaoHorarioAssociacaoTurma
    {
        public ImportacaoHorarioAssociacaoTurma() : base(Sige3AppBase.Database)
        {
        }

        public ImportacaoHorarioAssociacaoTurma(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new ImportacaoHorarioAssociacaoTurmaList(Database);
        }
    }
}

using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Turmas
{
    /// <summary>
    /// Um aluno (refUtilizador) numa turma (refTurma).
    /// </summary>
    [Serializable]
    public class TurmaUtilizador : tblTurmaUtilizador
    {
        public TurmaUtilizador() : base(Sige3AppBase.Database)
        {
        }

        public TurmaUtilizador(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// O ano lectivo da turma (0 se a turma não existe).
        /// </summary>
        public long refAnoLectivo
        {
            get
            {
                Turma turma = Turma.GetByID(Database, refTurma);
                return turma == null ? 0 : turma.refAnoLectivo;
            }
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new TurmaUtilizadorList(Database);
        }

        /// <summary>
        /// A ligação com o identificador externo dado (null se não há).
        /// </summary>
        public static TurmaUtilizador GetByExternalID(string externalID)
        {
            TurmaUtilizadorList l = new TurmaUtilizadorList(Sige3AppBase.Database);
            l.SelectRowByExternalID(externalID);
            return l.Count > 0 ? l[0] : null;
        }
    }
}

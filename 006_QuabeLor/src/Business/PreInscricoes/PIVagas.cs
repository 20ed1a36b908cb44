using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.PreInscricoes
{
    /// <summary>
    /// Vagas de um ano de escolaridade num ano lectivo.
    /// </summary>
    [Serializable]
    public class PIVagas : tblPIVagas
    {
        public PIVagas() : base(Sige3AppBase.Database)
        {
        }

        public PIVagas(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new PIVagasList(Database);
        }

        public string AnoLectivoNome
        {
            get { QuabeLor.Business.NotasFaltas.AnoLectivo a = refAnoLectivo == 0 ? null : QuabeLor.Business.NotasFaltas.AnoLectivo.GetByID(Database, refAnoLectivo); return a == null ? "" : a.Nome; }
        }

        public string AnoNome
        {
            get { QuabeLor.Business.NotasFaltas.Ano a = refAno == 0 ? null : QuabeLor.Business.NotasFaltas.Ano.GetByID(Database, refAno); return a == null ? "" : a.DisplayName; }
        }

        /// <summary>
        /// Cópia para edição (os ecrãs editam a cópia e só a gravam no fim).
        /// </summary>
        public PIVagas Clone()
        {
            return (PIVagas)MemberwiseClone();
        }
    }
}

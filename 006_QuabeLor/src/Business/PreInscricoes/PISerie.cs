using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.PreInscricoes
{
    /// <summary>
    /// Série de numeração das pré-inscrições.
    /// </summary>
    [Serializable]
    public class PISerie : tblPISerie
    {
        public PISerie() : base(Sige3AppBase.Database)
        {
        }

        public PISerie(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new PISerieList(Database);
        }

        /// <summary>
        /// Cópia para edição (os ecrãs editam a cópia e só a gravam no fim).
        /// </summary>
        public PISerie Clone()
        {
            return (PISerie)MemberwiseClone();
        }
    }
}

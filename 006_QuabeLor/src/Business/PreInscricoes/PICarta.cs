using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.PreInscricoes
{
    /// <summary>
    /// Modelo de carta enviada aos pré-inscritos.
    /// </summary>
    [Serializable]
    public class PICarta : tblPICarta
    {
        public PICarta() : base(Sige3AppBase.Database)
        {
        }

        public PICarta(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new PICartaList(Database);
        }

        public static PICarta GetByID(long id)
        {
            return GetByID(Sige3AppBase.Database, id);
        }

        public static PICarta GetByID(Sige3Database database, long id)
        {
            PICarta carta = new PICarta(database);
            return carta.Select(id) ? carta : null;
        }

        /// <summary>
        /// Cópia para edição (os ecrãs editam a cópia e só a gravam no fim).
        /// </summary>
        public PICarta Clone()
        {
            return (PICarta)MemberwiseClone();
        }
    }
}

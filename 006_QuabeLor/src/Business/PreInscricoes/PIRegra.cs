using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.PreInscricoes
{
    /// <summary>
    /// Regra de ordenação das pré-inscrições.
    /// </summary>
    [Serializable]
    public class PIRegra : tblPIRegra
    {
        public PIRegra() : base(Sige3AppBase.Database)
        {
        }

        public PIRegra(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new PIRegraList(Database);
        }

        /// <summary>
        /// A ordem de uma regra nova: a seguir à maior das regras existentes.
        /// </summary>
        public int GetOrdemDefault()
        {
            PIRegraList list = new PIRegraList(Database);
            list.SelectAll();
            int max = 0;
            foreach (PIRegra r in list)
                max = Math.Max(max, r.Ordem);
            return max + 1;
        }

        /// <summary>
        /// Cópia para edição (os ecrãs editam a cópia e só a gravam no fim).
        /// </summary>
        public PIRegra Clone()
        {
            return (PIRegra)MemberwiseClone();
        }
    }
}

using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.Salas
{
    /// <summary>
    /// Sala de aula (código Sala e designação Nome) de um bloco.
    /// </summary>
    [Serializable]
    public class Sala : tblSala
    {
        public Sala()
        {
        }

        public Sala(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new SalaList(Database);
        }

        public SalaBloco Bloco
        {
            get
            {
                SalaBloco bloco = new SalaBloco(Database);
                return refSalaBloco != 0 && bloco.Select(refSalaBloco) ? bloco : null;
            }
            set { refSalaBloco = value == null ? 0 : value.ID; }
        }

        public string BlocoNome
        {
            get
            {
                SalaBloco bloco = Bloco;
                return bloco == null ? "" : bloco.Nome;
            }
        }

        public override string ToString()
        {
            return Nome;
        }
    }
}

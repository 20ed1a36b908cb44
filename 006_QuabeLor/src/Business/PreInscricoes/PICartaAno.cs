/*
 * Entity linking a pre-enrolment letter to a school year, with properties that turn both keys into
 * display names.
 */
using System;
using QuabeLor.Business.NotasFaltas;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.PreInscricoes
{
    /// <summary>
    /// Carta de pré-inscrição a usar para um ano de escolaridade.
    /// </summary>
    [Serializable]
    public class PICartaAno : tblPICartaAno
    {
        public PICartaAno() : base(Sige3AppBase.Database)
        {
        }

        public PICartaAno(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new PICartaAnoList(Database);
        }

        public PICarta PICarta
        {
            // Zero means no letter. Otherwise each read looks the letter up again, and CartaNome
            // falls back to an empty string.
            get { return refPICarta == 0 ? null : PICarta.GetByID(refPICarta); }
        }

        public string CartaNome
        {
            get { PICarta c = PICarta; return c == null ? "" : c.Nome; }
        }

        public string AnoNome
        {
            // The year shows by its DisplayName. A zero or unknown key gives an empty string.
            get { Ano a = refAno == 0 ? null : Ano.GetByID(refAno); return a == null ? "" : a.DisplayName; }
        }

        public override string ToString()
        {
            // Displays by letter name, so an entry without a letter shows as empty.
            return CartaNome;
        }
    }
}

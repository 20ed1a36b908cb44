using System.Collections.Generic;
using QuabeLor.Business.ImportacaoHorarioAssociacaoTurmas;
using QuabeLor.Business.Turmas;
using QuabeLor.Partners.DCS;
using QuabeLor.Sige3.Business;
using THORTurma = QuabeLor.Partners.DCS.DcsTurma;

namespace QuabeLor.Partners.THOR
{
    /// <summary>
    /// A THOR class paired with a SIGE class; the pairs are kept in the same table as the DCS import's.
    /// </summary>
    public class TurmasSIGEToTHOR
    {
        public TurmasSIGEToTHOR(Turma tSige, THORTurma tTHOR)
        {
            TurmaSige = tSige;
            TurmaTHOR = tTHOR;
        }

        public Turma TurmaSige { get; private set; }
        public THORTurma TurmaTHOR { get; private set; }

        public static List<TurmasSIGEToTHOR> GetFromDB()
        {
            return TurmasSIGEToDcs.GetFromDB().ConvertAll(t => new TurmasSIGEToTHOR(t.TurmaSige, t.TurmaDcs));
        }

        public static void Save(List<TurmasSIGEToTHOR> lista)
        {
            TurmasSIGEToDcs.Save(lista.ConvertAll(t => new TurmasSIGEToDcs(t.TurmaSige, t.TurmaTHOR)));
        }
    }
}

/*
 * Pairs a SIGE class with a class from the external timetable and stores those pairs through
 * ImportacaoHorarioAssociacaoTurma rows. GetFromDB rebuilds the pairs from the stored rows. Save
 * replaces every stored row with the given list.
 */
using System.Collections.Generic;
using QuabeLor.Business.Turmas;
using QuabeLor.Partners.GPUntis;
using QuabeLor.Business.ImportacaoHorarioAssociacaoTurmas;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Partners.DCS
{
    public class TurmasSIGEToGPU
    {
        Turma _TurmaSige;
        GPUTurma _TurmaGPU;

        public TurmasSIGEToGPU(Turma tSige, GPUTurma tGPU)
        {
            _TurmaSige = tSige;
            _TurmaGPU = tGPU;
        }

        public Turma TurmaSige { get { return _TurmaSige; } }
        public GPUTurma TurmaGPU { get { return _TurmaGPU; } }

        /// <summary>
        /// These return an empty string when a side is missing, so a pair with one side unset can
        /// still be shown.
        /// </summary>
        public string TurmaSigeAsStr { get { return _TurmaSige == null ? "" : _TurmaSige.NomeAno; } }
        public string TurmaGPUAsStr { get { return _TurmaGPU == null ? "" : _TurmaGPU.TurmaEDesricao; } }

        public static List<TurmasSIGEToGPU> GetFromDB()
        {
            List<TurmasSIGEToGPU> lista = new List<TurmasSIGEToGPU>();
            ImportacaoHorarioAssociacaoTurmaList l = ImportacaoHorarioAssociacaoTurmaList.GetAll();
            foreach (ImportacaoHorarioAssociacaoTurma i in l)
            {
                Turma tSige = Turma.GetByID(Sige3AppBase.Database, i.TurmaSige);
                // The external side is rebuilt from the stored ID and description alone. It is not
                // looked up in a loaded GPU.
                GPUTurma tGPU = new GPUTurma();
                tGPU.TurmaID = i.TurmaExterna;
                tGPU.TurmaEDesricao = i.DescricaoTurmaExterna;
                TurmasSIGEToGPU t = new TurmasSIGEToGPU(tSige, tGPU);
                lista.Add(t);
            }
            return lista;
        }
        public static void Save(List<TurmasSIGEToGPU> lista)
        {
            // All existing rows are deleted before any insert, so the list must hold the full new
            // set. An empty list leaves no associations.
            ImportacaoHorarioAssociacaoTurmaList.DeleteAll();
            foreach(TurmasSIGEToGPU t in lista)
            {
                ImportacaoHorarioAssociacaoTurma i = new ImportacaoHorarioAssociacaoTurma(Sige3AppBase.Database);
                i.DescricaoTurmaExterna = t.TurmaGPUAsStr;
                i.TurmaExterna = t.TurmaGPU.TurmaID;
                // Both TurmaSige and TurmaGPU must be set on every pair, because their IDs are
                // read without a null check.
                i.TurmaSige = t.TurmaSige.ID;
                i.Insert();
            }
        }
    }
}

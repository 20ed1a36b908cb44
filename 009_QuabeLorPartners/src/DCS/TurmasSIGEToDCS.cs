/*
 * Keeps a mapping between SIGE classes and external DCS classes and stores it as association rows.
 * GetFromDB builds one pair per stored row: it loads the SIGE class by ID and rebuilds the DCS
 * class from the code and description saved in that row. Save deletes every stored row and then
 * inserts one row per pair, so the list passed in becomes the whole mapping.
 */
using System.Collections.Generic;
using QuabeLor.Business.Turmas;
using QuabeLor.Business.ImportacaoHorarioAssociacaoTurmas;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;
namespace QuabeLor.Partners.DCS
{
    public class TurmasSIGEToDcs
    {
        private Turma _TurmaSige;
        private DcsTurma _TurmaDcs;
        public TurmasSIGEToDcs(Turma tSige, DcsTurma tDCS)
        {
            _TurmaSige = tSige;
            _TurmaDcs = tDCS;
        }
        public Turma TurmaSige 
        {
            get{
                return _TurmaSige;
            }
        }
        public DcsTurma TurmaDcs
        {
            get
            {
                return _TurmaDcs;
            }
        }
        public string TurmaSigeAsStr
        {
            get
            {
                // The cast to object makes this a plain reference check that skips any == overload
                // on Turma; a missing SIGE class gives an empty string.
                return (object)_TurmaSige == null ? "" : _TurmaSige.NomeAno;
            }
        }
        public string TurmaDCSAsStr
        {
            get
            {
                return _TurmaDcs==null?"":_TurmaDcs.Descritivo;
            }
        }

        /// <summary>
        /// Obtém as turmas do SIGE associadas às turmas DCS
        /// </summary>
        /// <returns></returns>
        public static List<TurmasSIGEToDcs> GetFromDB()
        {
            List<TurmasSIGEToDcs> lst = new List<TurmasSIGEToDcs>();
            ImportacaoHorarioAssociacaoTurmaList list = ImportacaoHorarioAssociacaoTurmaList.GetAll();
            
            foreach (ImportacaoHorarioAssociacaoTurma a in list)
			{
                Turma tSige = Turma.GetByID(Sige3AppBase.Database,a.TurmaSige);
                // The DCS class is not loaded from anywhere; only the code and description kept in
                // the association row are filled in.
                DcsTurma tDcs = new DcsTurma();
                tDcs.Codigo = a.TurmaExterna;
                tDcs.Descritivo = a.DescricaoTurmaExterna;
               
                TurmasSIGEToDcs turmaS = new TurmasSIGEToDcs(tSige,tDcs);
                lst.Add(turmaS);        
			}

            return lst;
        }

        /// <summary>
        /// grava na bd as atualizações das associações
        /// </summary>
        /// <param name="lista"></param>
        public static void Save(List<TurmasSIGEToDcs> lista)
        {
            // Everything is deleted first, so any pair left out of lista is no longer stored
            // afterwards.
            ImportacaoHorarioAssociacaoTurmaList.DeleteAll();

            foreach (TurmasSIGEToDcs item in lista)
            {
                ImportacaoHorarioAssociacaoTurma t = new ImportacaoHorarioAssociacaoTurma(Sige3AppBase.Database);
                t.DescricaoTurmaExterna = item.TurmaDCSAsStr;
                // Codigo and ID are read directly, so each item needs both TurmaDcs and TurmaSige
                // to be non-null.
                t.TurmaExterna = item.TurmaDcs.Codigo;
                t.TurmaSige = item.TurmaSige.ID;
                t.Insert();
            }
        }
    }
}

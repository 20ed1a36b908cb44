using QuabeLor.DTS;
using System.IO;
using QuabeLor.Business.Turmas;
using QuabeLor.Business.Professors;
using QuabeLor.Business.Salas;
using QuabeLor.Partners.GPUntis;

namespace QuabeLor.Partners.DCS
{
    /// <summary>
    /// Lesson record. No property uses Field indexes 1 to 3, so the mapped positions jump from
    /// AulaID to TurmaID.
    /// </summary>
    [File("GPU002")]
    public class GPUAula
    {
        private string _AulaID;
        private string _TurmaID;
        private string _ProfessorID;
        private string _DisciplinaID;
        private string _SalaID;

        /// <summary>
        /// The width here is 50, while GPUHorario.AulaID declares 10 for the same ID.
        /// </summary>
        [Field(0, 50)]
        public string AulaID
        {
            get { return _AulaID; }
            set { _AulaID = value; }
        }

        [Field(4, 10)]
        public string TurmaID
        {
            get { return _TurmaID; }
            set { _TurmaID = value; }
        }

        [Field(5, 10)]
        public string ProfessorID
        {
            get { return _ProfessorID; }
            set { _ProfessorID = value; }
        }

        [Field(6, 10)]
        public string DisciplinaID
        {
            get { return _DisciplinaID; }
            set { _DisciplinaID = value; }
        }
        [Field(7, 10)]
        public string SalaID
        {
            get { return _SalaID; }
            set { _SalaID = value; }
        }

    }}

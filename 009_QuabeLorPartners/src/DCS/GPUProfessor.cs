using QuabeLor.DTS;
using System.IO;
using QuabeLor.Business.Turmas;
using QuabeLor.Business.Professors;
using QuabeLor.Business.Salas;
using QuabeLor.Partners.GPUntis;

namespace QuabeLor.Partners.DCS
{
    /// <summary>
    /// Teacher record. No property uses Field index 2, so this class does not map that position.
    /// </summary>
    [File("GPU004")]
    public class GPUProfessor
    {
        private string _ProfessorID;
        private string _Nome;
        private long _NProcesso;
        private string _DataNascimento;

        [Field(0, 5)]
        public string ProfessorID
        {
            get { return _ProfessorID; }
            set { _ProfessorID = value; }
        }

        [Field(1, 100)]
        public string Nome
        {
            get { return _Nome; }
            set { _Nome = value; }
        }

        [Field(3, typeof(long))]
        public long NProcesso
        {
            get { return _NProcesso; }
            set { _NProcesso = value; }
        }

        /// <summary>
        /// The birth date is kept as text and is not parsed into a date.
        /// </summary>
        [Field(4, 10)]
        public string DataNascimento
        {
            get { return _DataNascimento; }
            set { _DataNascimento = value; }
        }

    }
}

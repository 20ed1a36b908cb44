using QuabeLor.DTS;
using System.IO;
using QuabeLor.Business.Turmas;
using QuabeLor.Business.Professors;
using QuabeLor.Business.Salas;
using QuabeLor.Partners.GPUntis;

namespace QuabeLor.Partners.DCS
{
    [File("GPU006")]
    public class GPUDisciplina
    {
        private string _DisciplinaID;
        private string _Nome;

        [Field(0, typeof(string))]
        public string DisciplinaID
        {
            get { return _DisciplinaID; }
            set { _DisciplinaID = value; }
        }
        [Field(1, 100)]
        public string Nome
        {
            get 
            {
                // An empty or "0" name falls back to the ID, so a subject with ID "MAT" and Nome
                // "0" displays as "MAT".
                if(string.IsNullOrEmpty(_Nome) || _Nome == "0") return _DisciplinaID;
                else
                return _Nome; 
            }
            set { _Nome = value; }
        }
    }}

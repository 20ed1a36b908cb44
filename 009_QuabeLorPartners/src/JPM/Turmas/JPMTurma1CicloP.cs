/*
 * Maps "Turma1cp" onto TurmaNormal with a Codigo_Escola column.
 */
using QuabeLor.DTS;

namespace QuabeLor.Partners.JPM.Turmas
{
    [File("Turma1cp")]
    public class JPMTurma1CicloP:TurmaNormal
    {
        private string _codigoescola;
        /// <summary>
        /// Through this type, Ano reads null and ignores writes.
        /// </summary>
        public  new string  Ano
        {
            get { 
                return null;
            }
            set { 
            }
        }

        [Field("Codigo_Escola", 50)]
        public string Codigo_Escola
        {
            get { return _codigoescola; }
            set { _codigoescola = value; }
        }
    }
}

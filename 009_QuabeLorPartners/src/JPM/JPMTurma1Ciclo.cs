/*
 * Maps the "Turma1p" table onto TurmaNormal, adding Codigo, Escola, Professor, discip and a binary
 * Comunica_EE column.
 */
using QuabeLor.DTS;

namespace QuabeLor.Partners.JPM
{
    [File("Turma1p")]
    public class JPMTurma1Ciclo : QuabeLor.Partners.JPM.Turmas.TurmaNormal
    {
        private string _Codigo;
        private string _Escola;
        private string _Professor;
        private string _discip;
        private byte[] _Comunica_EE;
        /// <summary>
        /// This new Ano hides TurmaNormal.Ano. Read through a JPMTurma1Ciclo reference, it returns
        /// null and drops assignments. A TurmaNormal reference and TurmaNormal.Equals still see the
        /// base value, and this hiding property has no Field attribute.
        /// </summary>
        public new string Ano
        {
            get
            {
                return null;
            }
            set
            {
            }
        }
        [Field("Codigo", 50)]
        public string Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        [Field("Escola", 50)]
        public string Escola
        {
            get { return _Escola; }
            set { _Escola = value; }
        }
        [Field("Professor", 50)]
        public string Professor
        {
            get { return _Professor; }
            set { _Professor = value; }
        }
        [Field("discip", 50)]
        public string discip
        {
            get { return _discip; }
            set { _discip = value; }
        }
        [Field("Comunica_EE", typeof(byte[]))]
        public byte[] Comunica_EE
        {
            get { return _Comunica_EE; }
            set { _Comunica_EE = value; }
        }
    }
}

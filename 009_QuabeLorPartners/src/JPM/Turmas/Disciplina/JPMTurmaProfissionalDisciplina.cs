/*
 * Describes one record of the Turmaprd import source, mapping each column to a property of the
 * same name through a Field attribute. The class holds values only, with no logic of its own
 * beyond what DataBaseImportClass gives it. Its members match JPMTurmaSecundarioDisciplina one for
 * one. JPMTurma23CicloDisciplina has the same ones except Componente, A10, A11, A12 and ASE.
 */
using QuabeLor.DTS;
using QuabeLor.Data;
using QuabeLor.Business;
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Strings;
using System.IO;

namespace QuabeLor.Partners.JPM.Turmas.Disciplina
{
    /// <summary>
    /// The File attribute names the source this class maps; JPMTurmaSecundarioDisciplina uses
    /// Turmased and JPMTurma23CicloDisciplina uses Turma23d.
    /// </summary>
    [File("Turmaprd")]
    public class JPMTurmaProfissionalDisciplina : DataBaseImportClass
    {
        private short _Ano;
        /// <summary>
        /// Numeric and flag fields give the attribute the property's own type, while text fields
        /// such as Turma pass 50 in its place.
        /// </summary>
        [Field("Ano", typeof(short))]
        public short Ano
        {
            get { return _Ano; }
            set { _Ano = value; }
        }

        private string _Turma;
        [Field("Turma", 50)]
        public string Turma
        {
            get { return _Turma; }
            set { _Turma = value; }
        }

        private string _Sigla;
        [Field("Sigla", 50)]
        public string Sigla
        {
            get { return _Sigla; }
            set { _Sigla = value; }
        }

        private short _Ordem;
        [Field("Ordem", typeof(short))]
        public short Ordem
        {
            get { return _Ordem; }
            set { _Ordem = value; }
        }

        /// <summary>
        /// Codigo is text, unlike the short Codigo_Sige below, so the two columns are not
        /// interchangeable.
        /// </summary>
        private string _Codigo;
        [Field("Codigo", 50)]
        public string Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        private short _Pauta;
        [Field("Pauta", typeof(short))]
        public short Pauta
        {
            get { return _Pauta; }
            set { _Pauta = value; }
        }

        /// <summary>
        /// Dadas1, Dadas2 and Dadas3 are three separate short columns, with the same numeric suffix
        /// in both column and property name.
        /// </summary>
        private short _Dadas1;
        [Field("Dadas1", typeof(short))]
        public short Dadas1
        {
            get { return _Dadas1; }
            set { _Dadas1 = value; }
        }

        private short _Dadas2;
        [Field("Dadas2", typeof(short))]
        public short Dadas2
        {
            get { return _Dadas2; }
            set { _Dadas2 = value; }
        }

        private short _Dadas3;
        [Field("Dadas3", typeof(short))]
        public short Dadas3
        {
            get { return _Dadas3; }
            set { _Dadas3 = value; }
        }

        private string _Componente;
        [Field("Componente", 50)]
        public string Componente
        {
            get { return _Componente; }
            set { _Componente = value; }
        }

        /// <summary>
        /// A10, A11, A12 and ASE are separate boolean columns, each mapped by its own name.
        /// </summary>
        private bool _A10;
        [Field("A10", typeof(bool))]
        public bool A10
        {
            get { return _A10; }
            set { _A10 = value; }
        }

        private bool _A11;
        [Field("A11", typeof(bool))]
        public bool A11
        {
            get { return _A11; }
            set { _A11 = value; }
        }

        private bool _A12;
        [Field("A12", typeof(bool))]
        public bool A12
        {
            get { return _A12; }
            set { _A12 = value; }
        }

        private bool _ASE;
        [Field("ASE", typeof(bool))]
        public bool ASE
        {
            get { return _ASE; }
            set { _ASE = value; }
        }

        private short _Codigo_Sige;
        [Field("Codigo_Sige", typeof(short))]
        public short Codigo_Sige
        {
            get { return _Codigo_Sige; }
            set { _Codigo_Sige = value; }
        }

        private short _Impressao;
        [Field("Impressao", typeof(short))]
        public short Impressao
        {
            get { return _Impressao; }
            set { _Impressao = value; }
        }
    }
}

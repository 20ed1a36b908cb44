/*
 * Maps one record of the Turma23d import source onto properties, each bound by a Field attribute
 * to a column of the same name, with no logic beyond holding values. It carries the same columns
 * as JPMTurmaProfissionalDisciplina and JPMTurmaSecundarioDisciplina, less Componente, A10, A11,
 * A12 and ASE. It sits in the Turmas namespace rather than Turmas.Disciplina.
 */
using QuabeLor.DTS;
using QuabeLor.Data;
using QuabeLor.Business;
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Strings;
using System.IO;

namespace QuabeLor.Partners.JPM.Turmas
{
    /// <summary>
    /// Turma23d names the source for this class.
    /// </summary>
    [File("Turma23d")]
    public class JPMTurma23CicloDisciplina : DataBaseImportClass
    {
        private short _Ano;
        [Field("Ano", typeof(short))]
        public short Ano
        {
            get { return _Ano; }
            set { _Ano = value; }
        }

        /// <summary>
        /// Turma, Sigla and Codigo are text columns whose attributes take 50 in place of a type.
        /// </summary>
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
        /// The three Dadas columns sit directly before Codigo_Sige here, since this class has no
        /// Componente or boolean columns between them.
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

        private short _Codigo_Sige;
        [Field("Codigo_Sige", typeof(short))]
        public short Codigo_Sige
        {
            get { return _Codigo_Sige; }
            set { _Codigo_Sige = value; }
        }

        /// <summary>
        /// Impressao closes the column list, as in the two Disciplina classes.
        /// </summary>
        private short _Impressao;
        [Field("Impressao", typeof(short))]
        public short Impressao
        {
            get { return _Impressao; }
            set { _Impressao = value; }
        }
    }
}

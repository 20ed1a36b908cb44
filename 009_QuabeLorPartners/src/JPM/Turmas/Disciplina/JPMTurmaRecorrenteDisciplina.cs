/*
 * Maps each row of the source table tagged "Turmared" onto one object, binding every property
 * through a Field attribute whose name string matches the property name, including the lowercase
 * impressao and pauta. Text columns are given width 50 and numeric ones the short type. The class
 * only holds values; reading and writing them is left to DataBaseImportClass and the attributes.
 */
using QuabeLor.DTS;

namespace QuabeLor.Partners.JPM.Turmas.Disciplina
{
    [File("Turmared")]
    public class JPMTurmaRecorrenteDisciplina : DataBaseImportClass
    {
        private string _Turma;

        [Field("Turma", 50)]
        public string Turma
        {
            get { return _Turma; }
            set { _Turma = value; }
        }

        private string _Curso;

        [Field("Curso", 50)]
        public string Curso
        {
            get { return _Curso; }
            set { _Curso = value; }
        }

        private string _Sigla;

        [Field("Sigla", 50)]
        public string Sigla
        {
            get { return _Sigla; }
            set { _Sigla = value; }
        }

        private short _Ordem;

        /// <summary>
        /// Ordem, Codigo_Sige, impressao and pauta are 16-bit, so only values from -32768 to 32767
        /// fit in these properties.
        /// </summary>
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

        private short _Codigo_Sige;

        [Field("Codigo_Sige", typeof(short))]
        public short Codigo_Sige
        {
            get { return _Codigo_Sige; }
            set { _Codigo_Sige = value; }
        }

        private short _impressao;

        [Field("impressao", typeof(short))]
        public short impressao
        {
            get { return _impressao; }
            set { _impressao = value; }
        }

        private short _pauta;

        [Field("pauta", typeof(short))]
        public short pauta
        {
            get { return _pauta; }
            set { _pauta = value; }
        }
    }
}

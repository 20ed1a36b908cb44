/*
 * Base for the Turma classes, holding the Ano and Turma columns and an equality test over them.
 */
using QuabeLor.DTS;
namespace QuabeLor.Partners.JPM.Turmas
{
    public class TurmaNormal : DataBaseImportClass
    {

        private string _Ano;
        private string _Turma;
        public TurmaNormal()
        { }
        public TurmaNormal(string Ano, string Turma)
        {
            _Ano = Ano;
            _Turma = Turma;
        }
        [Field("Ano", typeof(string))]
        public string Ano
        {
            get { return _Ano; }
            set { _Ano = value; }
        }

        [Field("Turma", 50)]
        public string Turma
        {
            get { return _Turma; }
            set { _Turma = value; }
        }

        /// <summary>
        /// True only for another TurmaNormal whose Ano and Turma match with case-sensitive string
        /// comparison. It reads TurmaNormal.Ano, not a subclass's hiding Ano.
        /// </summary>
        public override bool Equals(object obj)
        {
             TurmaNormal t = obj as TurmaNormal;
             return t != null && t.Ano == this.Ano && t.Turma == this.Turma;
        }
    }
}

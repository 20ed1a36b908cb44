/*
 * Holds one record as private fields, each exposed through a get/set property that stores and
 * returns the value unchanged, with no validation, trimming or conversion on either side.
 */
namespace QuabeLor.Partners
{

    #region "Classes"

    public class MioNotasFaltas
    {
        /// <summary>
        /// Read and written through the N_Processo property, whose name differs from this field's.
        /// </summary>
        private long _Processo;
        private string _Nome;
        private string _Disciplina;
        /// <summary>
        /// All five Nota fields are strings rather than numbers, so any text, empty or null, is
        /// accepted; a caller that needs arithmetic must parse them itself.
        /// </summary>
        private string _Nota1Periodo;
        private string _Nota2Periodo;
        private string _Nota3Periodo;
        private string _NotaPG1;
        private string _NotaPG2;
        /// <summary>
        /// Both Faltas counts default to 0, so an unset count cannot be told apart from a real
        /// zero, and negative values are stored as given.
        /// </summary>
        private int _FaltasJustificadas;
        private int _FaltasInjustificadas;
        /// <summary>
        /// Stays null until set, unlike the int fields.
        /// </summary>
        private string _Observacoes;

        public long N_Processo
        {
            get { return _Processo; }
            set { _Processo = value; }
        }

        public string Nome
        {
            get { return _Nome; }
            set { _Nome = value; }
        }

        public string Disciplina
        {
            get { return _Disciplina; }
            set { _Disciplina = value; }
        }

        public string Nota1Periodo
        {
            get { return _Nota1Periodo; }
            set { _Nota1Periodo = value; }
        }

        public string Nota2Periodo
        {
            get { return _Nota2Periodo; }
            set { _Nota2Periodo = value; }
        }

        public string Nota3Periodo
        {
            get { return _Nota3Periodo; }
            set { _Nota3Periodo = value; }
        }

        public string NotaPG1
        {
            get { return _NotaPG1; }
            set { _NotaPG1 = value; }
        }

        public string NotaPG2
        {
            get { return _NotaPG2; }
            set { _NotaPG2 = value; }
        }

        public int FaltasJustificadas
        {
            get { return _FaltasJustificadas; }
            set { _FaltasJustificadas = value; }
        }

        public int FaltasInjustificadas
        {
            get { return _FaltasInjustificadas; }
            set { _FaltasInjustificadas = value; }
        }

        public string Observacoes
        {
            get { return _Observacoes; }
            set { _Observacoes = value; }
        }
    }

    #endregion
}

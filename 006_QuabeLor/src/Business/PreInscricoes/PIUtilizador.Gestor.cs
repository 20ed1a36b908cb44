using QuabeLor.Business.NotasFaltas;
using QuabeLor.Business.Utilizadores;

namespace QuabeLor.Business.PreInscricoes
{
    /// <summary>
    /// O que os ecrãs da ficha de pré-inscrição e da passagem a aluno pedem à ficha.
    /// </summary>
    public partial class PIUtilizador
    {
        private string _erro = "";

        /// <summary>
        /// Guarda o erro que o ecrã mostra (NoError fica falso até outro SetError com "").
        /// </summary>
        public void SetError(string erro)
        {
            _erro = erro ?? "";
        }

        public override bool NoError
        {
            get { return _erro.Length == 0; }
        }

        public override string ErrorMsg()
        {
            return _erro;
        }

        /// <summary>
        /// Volta a ler as listas de irmãos na próxima vez que forem pedidas.
        /// </summary>
        public void RefreshLists()
        {
            _irmaos = null;
            _irmaosPreIncritos = null;
        }

        public AnoLectivo AnoLectivo
        {
            get { return refAnoLectivo == 0 ? null : AnoLectivo.GetByID(Database, refAnoLectivo); }
        }

        /// <summary>
        /// O estado como número (o valor de PIEstados).
        /// </summary>
        public int refEstado
        {
            get { return (int)Estado; }
        }

        /// <summary>
        /// O aluno criado a partir desta ficha (null enquanto não foi inscrito).
        /// </summary>
        public Utilizador UtilizadorCriado
        {
            get { return refUtilizadorCriado <= 0 ? null : Utilizador.GetByID(refUtilizadorCriado); }
        }

        /// <summary>
        /// Passa para o aluno os dados pessoais e a morada da ficha.
        /// </summary>
        public void CopiarPara(Utilizador utilizador)
        {
            utilizador.Nome = Nome;
            utilizador.NomeCompleto = Nome;
            utilizador.DataNascimento = DataNascimento;
            utilizador.Naturalidade = Naturalidade;
            utilizador.BI = BI;
            utilizador.Morada = Morada;
            utilizador.Localidade = Localidade;
            utilizador.CodigoPostal = CodigoPostal;
            utilizador.CodigoPostalExtencao = CodigoPostalExtencao;
            utilizador.CodigoPostalDesignacao = CodigoPostalDesignacao;
        }
    }
}

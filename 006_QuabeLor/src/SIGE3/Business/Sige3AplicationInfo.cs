using QuabeLor.Applications;
using QuabeLor.Applications.Infos;
using QuabeLor.Business.Config.Operadores;
using QuabeLor.Business.Config.RedeSIGE.Postos;

namespace QuabeLor.Sige3.Business
{
    /// <summary>
    /// Os dados da aplicação SIGE3 em curso; o operador é o Operador em sessão (o que o login pôs em
    /// MioApplicationBase.Info.Operator, lido pelo seu ID, ou ele mesmo quando é um Operador, como o do administrador,
    /// sem registo); antes de alguém entrar (ou quando o seu registo já não existe),
    /// um Operador sem registo com o nome e o login que o login pôs em sessão (vazios, como o OperatorBase por omissão).
    /// O computador é o posto registado com o nome desta máquina (corPosto), no Gestor e em cada serviço; null quando
    /// não está registado.
    /// </summary>
    public class Sige3AplicationInfo : MioAplicationInfo
    {
        private Operador _operador;
        private IEntidadeBase _entidade;

        public Sige3AplicationInfo(MioApplicationBase app) : base(app)
        {
        }

        public new Operador Operator
        {
            get
            {
                IOperatorBase op = base.Operator;
                if (op == null)
                    return null;
                if (_operador == null || _operador.ID != op.ID || op is Operador)
                    _operador = op as Operador ?? (op.ID == 0 ? null : Operador.GetByID(op.ID)) ?? new Operador(Sige3AppBase.Database) { usern = op is OperatorBase ? ((OperatorBase)op).Login : null, Nome = op.Nome };
                return _operador;
            }
        }

        /// <summary>
        /// A entidade com que se trabalha (a escolhida no login, Sige3AppBase.MudarEntidade); sem nenhuma, a vazia
        /// por omissão.
        /// </summary>
        public new IEntidadeBase EntidadeBase
        {
            get { return base.EntidadeBase; }
            set { _entidade = value; base.EntidadeBase = value; }
        }

        protected override IComputerBase GetComputer()
        {
            return Posto.GetByNome(Sige3AppBase.Database, ComputerName);
        }

        protected override IEntidadeBase GetEntidadeBase()
        {
            return _entidade ?? base.GetEntidadeBase();
        }
    }
}

using QuabeLor.Business.Escaloes;
using QuabeLor.Business.Ferias;
using QuabeLor.Business.Planos;
using QuabeLor.Business.Utilizadores.Contas;
using QuabeLor.Sige3.Business;
using QuabeLor.Types.Enums2;

namespace QuabeLor.Business.Utilizadores
{
    public partial class Utilizador
    {
        /// <summary>
        /// O registo da tabela (o próprio objecto), como o escreve o código das importações.
        /// </summary>
        public QuabeLor.Data.Sige3.tblUtilizador tblUtilizador
        {
            get { return this; }
        }

        QuabeLor.Business.Terceiros.TerceiroDependenteList _dependentes;

        /// <summary>
        /// As ligações do utilizador aos terceiros de que depende (quem lhe paga e em que parte).
        /// </summary>
        public QuabeLor.Business.Terceiros.TerceiroDependenteList Dependentes
        {
            get
            {
                if (_dependentes == null)
                {
                    _dependentes = new QuabeLor.Business.Terceiros.TerceiroDependenteList(Database);
                    if (ID != 0)
                        _dependentes.SelectByUtilizador(ID);
                }
                return _dependentes;
            }
        }

        public void DependentesRefresh()
        {
            _dependentes = null;
        }

        /// <summary>
        /// O perfil de férias do utilizador (refFeriasPerfil; null sem perfil).
        /// </summary>
        public FeriasPerfil Ferias
        {
            get
            {
                if (refFeriasPerfil == 0) return null;
                FeriasPerfil f = new FeriasPerfil(Database);
                return f.Select(refFeriasPerfil) ? f : null;
            }
            set { refFeriasPerfil = value == null ? 0 : value.ID; }
        }

        /// <summary>
        /// Lança o saldo inicial valor na conta do tipo dado (a conta e o seu plano criam-se se faltarem); com
        /// substituir, os saldos iniciais que a conta já tinha são apagados antes. Falso se não gravar.
        /// </summary>
        public bool SetSaldoInicial(bool substituir, ContaTipos tipo, decimal valor)
        {
            if (ID == 0)
                return false;
            UtilizadorConta conta = ContaList.Find(c => c.Tipo == tipo);
            Plano plano = conta == null ? null : conta.Plano;
            if (plano == null)
            {
                plano = new Plano(Database) { Codigo = Processo.ToString(), Nome = string.IsNullOrEmpty(NomeCompleto) ? Nome : NomeCompleto, Tipo = PlanoTipos.Cliente };
                if (plano.Insert() == 0)
                    return false;
                if (conta == null)
                {
                    conta = new UtilizadorConta(Database) { refUtilizador = ID, Tipo = tipo, Estado = EstadoContaTipos.Activa, refPlano = plano.ID };
                    if (conta.Insert() == 0)
                        return false;
                    ContasRefresh();
                }
                else
                {
                    conta.refPlano = plano.ID;
                    conta.Update();
                }
            }
            if (substituir)
                foreach (PlanoCC cc in plano.Movimentos)
                    if (cc.IsSaldoInicial)
                        cc.Delete();
            PlanoCC saldo = new PlanoCC(Database) { refPlano = plano.ID, Valor = valor, Descricao = QuabeLor.Strings.MioResources.SaldoInicial, Data = Sige3AppBase.Now, IsSaldoInicial = true };
            return saldo.Insert() != 0;
        }

        /// <summary>
        /// O escalão por omissão do utilizador: o do primeiro dos seus grupos que tem escalão (null se nenhum tem).
        /// </summary>
        public dbEscalao GetEscalaoDefault()
        {
            foreach (QuabeLor.Business.Utilizadores.Grupos.UtilizadorGrupo g in Grupos)
                if (g.refEscalao != 0)
                    return dbEscalao.GetByID(g.refEscalao);
            return null;
        }

        /// <summary>
        /// Põe o utilizador no escalão dado (sem escalão com null).
        /// </summary>
        public void SetEscalao(dbEscalao escalao)
        {
            refEscalao = escalao == null ? 0 : escalao.ID;
        }

        /// <summary>
        /// O escalão do utilizador (null sem escalão).
        /// </summary>
        public dbEscalao EscalaoPrincipal
        {
            get { return refEscalao == 0 ? null : dbEscalao.GetByID(Database, refEscalao); }
            set { SetEscalao(value); }
        }

        public string EscalaoNome
        {
            get { dbEscalao e = EscalaoPrincipal; return e == null ? "" : e.Nome; }
        }

        /// <summary>
        /// O escalão das refeições do dia dt: o escalão alternativo do ano lectivo nos seus dias da semana, senão o
        /// escalão do utilizador (null sem escalão).
        /// </summary>
        public dbEscalao GetEscalaoRefeicao(System.DateTime dt)
        {
            UtilizadorAnoLectivo ua = UtilizadorAnoLectivo;
            if (ua != null && ua.refEscalao2 != 0 && new WeekBool(ua.Escalao2Dom, ua.Escalao2Seg, ua.Escalao2Ter, ua.Escalao2Qua, ua.Escalao2Qui, ua.Escalao2Sex, ua.Escalao2Sab).IsOn(dt))
                return dbEscalao.GetByID(Database, ua.refEscalao2);
            return EscalaoPrincipal;
        }
    }
}

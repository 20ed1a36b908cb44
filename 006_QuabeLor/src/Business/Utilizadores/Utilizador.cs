using System;
using QuabeLor.Business.Config.Operadores;
using QuabeLor.Business.UtilizadorFiliacaos;
using QuabeLor.Business.Utilizadores.Contas;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Business.Utilizadores.Horarios;
using QuabeLor.Business.Utilizadores.Suspensoes;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;
using QuabeLor.Utils;

namespace QuabeLor.Business.Utilizadores
{
    /// <summary>
    /// Utilizador (aluno, professor, funcionário, encarregado, visitante...), com os seus grupos, contas e operador.
    /// </summary>
    [Serializable]
    public partial class Utilizador : tblUtilizador
    {
        UtilizadorGrupoList _grupos;
        UtilizadorContaList _contas;
        UtilizadorFiliacao _filiacao;
        CustomUtilizador _custom;
        HorarioList _horario;
        Operador _operador;
        bool _operadorLido;

        public Utilizador() : this(Sige3AppBase.Database)
        {
        }

        /// <summary>
        /// Um utilizador novo (do Gestor ou de uma importação) inscreve-se quando é criado: a sua data de inscrição,
        /// a de criação com que o registo compara a de nascimento, é a de agora.
        /// </summary>
        public Utilizador(Sige3Database database) : base(database)
        {
            DataIncricao = DateTime.Now;
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new UtilizadorList(Database);
        }

        #region Pesquisas
        public static Utilizador GetByID(long id)
        {
            Utilizador ut = new Utilizador(Sige3AppBase.Database);
            return ut.Select(id) ? ut : null;
        }

        public static Utilizador GetByCodigo(string codigo)
        {
            UtilizadorList list = new UtilizadorList(Sige3AppBase.Database);
            list.SelectRowByCodigo(codigo);
            return list.FirstOrDefault();
        }

        /// <summary>
        /// O utilizador com o número de processo dado; tipo 0 (UtilizadorTipos.Todos) aceita qualquer tipo.
        /// </summary>
        public static Utilizador GetByProcessoTipo(long processo, int tipo)
        {
            UtilizadorList list = new UtilizadorList(Sige3AppBase.Database);
            list.SelectRowByProcessoTipo(processo, tipo);
            return list.FirstOrDefault();
        }

        /// <summary>
        /// Recomeça a lista de utilizadores em memória depois de uma importação. Os utilizadores são lidos da base de
        /// dados em cada procura, por isso não há nada guardado a recarregar.
        /// </summary>
        public static void InitList()
        {
        }

        public static Utilizador GetByExternalID(string externalID)
        {
            UtilizadorList list = new UtilizadorList(Sige3AppBase.Database);
            list.SelectRowByExternalID(externalID);
            return list.FirstOrDefault();
        }

        public static Utilizador GetByE360ID(string e360ID)
        {
            UtilizadorList list = new UtilizadorList(Sige3AppBase.Database);
            list.SelectRowByE360ID(e360ID);
            return list.FirstOrDefault();
        }

        public static Utilizador GetByBi(Sige3Database database, string bi)
        {
            UtilizadorList list = new UtilizadorList(database);
            list.SelectRowByBI(bi);
            return list.FirstOrDefault();
        }

        public static Utilizador GetByNIF(string nif)
        {
            UtilizadorList list = new UtilizadorList(Sige3AppBase.Database);
            list.SelectRowByNContribuinte(nif);
            return list.FirstOrDefault();
        }
        #endregion

        #region Grupos
        /// <summary>
        /// Os grupos do utilizador; um grupo juntado com AddGrupo fica gravado logo, ou quando o utilizador novo é gravado.
        /// </summary>
        public UtilizadorGrupoList Grupos
        {
            get
            {
                if (_grupos == null)
                {
                    _grupos = new UtilizadorGrupoList(Database);
                    if (ID != 0)
                        _grupos.SelectRowByUtilizador(ID);
                    _grupos.Utilizador = this;
                }
                return _grupos;
            }
        }

        /// <summary>
        /// O grupo em que um utilizador novo foi criado (o do nó da árvore); a ficha grava-o entre os seus grupos.
        /// </summary>
        public UtilizadorGrupo GruposDefault { get; set; }

        public UtilizadorGrupo PrimeiroGrupo
        {
            get { return Grupos.Count > 0 ? Grupos[0] : null; }
        }

        public string GrupoNome
        {
            get { return PrimeiroGrupo == null ? "" : PrimeiroGrupo.Nome; }
        }

        /// <summary>
        /// O nome do (primeiro) grupo, como o pede a lista de quem está dentro (GrupoNome).
        /// </summary>
        public string Grupo
        {
            get { return GrupoNome; }
        }

        public bool IsInGrupo(long grupoID)
        {
            return Grupos.IndexOfID(grupoID) >= 0;
        }

        /// <summary>
        /// Grava as ligações aos grupos juntados que ainda não estão gravadas.
        /// </summary>
        internal void GravarGrupos()
        {
            if (_grupos == null || ID == 0)
                return;
            foreach (UtilizadorGrupo grupo in _grupos)
            {
                if (UtilizadorGruposList.GetByUtilizadorGrupo(ID, grupo) != null)
                    continue;
                UtilizadorGrupos ligacao = new UtilizadorGrupos(Database);
                ligacao.refUtilizador = ID;
                ligacao.refUtilizadorGrupo = grupo.UtilizadorGrupoID;
                ligacao.ExternalID = _grupos.GetOrigem(grupo);
                ligacao.Insert();
            }
        }

        public override long Insert()
        {
            long id = base.Insert();
            if (id > 0)
            {
                GravarGrupos();
                GravarFiliacao();
                GravarAnoLectivo();
            }
            return id;
        }

        public override bool UpdateRow()
        {
            bool ok = base.UpdateRow();
            if (ok)
            {
                GravarGrupos();
                GravarFiliacao();
                GravarAnoLectivo();
                if (_contaPorCriar)
                    _contaPorCriar = GetForcedConta(ContaTipos.Normal) == null;
            }
            return ok;
        }

        bool _contaPorCriar;

        /// <summary>
        /// As importações gravam assim um utilizador novo (apagado, para lhe dar o ID) e acabam-no com Update: como o
        /// que se cria na ficha (que lê UtilizadorAnoLectivo), grava então a sua linha do ano lectivo activo, e ganha
        /// a conta corrente que os carregamentos, as refeições e as contas lhe pedem.
        /// </summary>
        public override long InsertTemp()
        {
            long id = base.InsertTemp();
            if (id > 0)
            {
                _utilizadorAnoLectivo = GetUtilizadorAnoLectivo(Sige3AppBase.AnoLectivoID);
                _contaPorCriar = true;
            }
            return id;
        }
        #endregion

        #region Filiação
        /// <summary>
        /// A filiação do utilizador (uma nova quando ainda não tem); é gravada quando o utilizador é gravado.
        /// </summary>
        public UtilizadorFiliacao Filiacao
        {
            get
            {
                if (_filiacao == null)
                {
                    UtilizadorFiliacaoList list = new UtilizadorFiliacaoList(Database);
                    if (ID != 0)
                        list.SelectRowByUtilizador(ID);
                    _filiacao = list.FirstOrDefault() ?? new UtilizadorFiliacao(Database) { refUtilizador = ID };
                }
                return _filiacao;
            }
        }

        /// <summary>
        /// Os dados adicionais do utilizador (um registo novo, por gravar, quando ainda não os tem).
        /// </summary>
        public CustomUtilizador Custom
        {
            get
            {
                if (_custom == null)
                {
                    CustomUtilizadorList list = new CustomUtilizadorList(Database);
                    if (ID != 0)
                        list.SelectRowByUtilizador(ID);
                    _custom = list.FirstOrDefault() ?? new CustomUtilizador(Database) { refUtilizador = ID };
                }
                return _custom;
            }
        }

        void GravarFiliacao()
        {
            if (_filiacao == null || ID == 0)
                return;
            _filiacao.refUtilizador = ID;
            _filiacao.UpdateOrInsert();
        }
        #endregion

        #region Contas
        /// <summary>
        /// As contas do utilizador (a primeira leitura vai à base de dados; ContasRefresh volta a ler).
        /// </summary>
        public UtilizadorContaList ContaList
        {
            get
            {
                if (_contas == null)
                {
                    _contas = new UtilizadorContaList(Database);
                    if (ID != 0)
                        _contas.SelectRowByUtilizador(ID);
                }
                return _contas;
            }
        }

        public void ContasRefresh()
        {
            _contas = null;
        }

        /// <summary>
        /// A conta normal do utilizador (null se não tiver).
        /// </summary>
        public UtilizadorConta Conta
        {
            get { return ContaList.Find(c => c.Tipo == ContaTipos.Normal); }
        }
        #endregion

        #region Operador e palavra-passe
        /// <summary>
        /// O operador ligado a este utilizador (null se não for operador).
        /// </summary>
        public Operador Operador
        {
            get
            {
                if (!_operadorLido && ID != 0)
                {
                    _operador = Operador.GetByUtilizador(Database, ID);
                    _operadorLido = true;
                }
                return _operador;
            }
        }

        public bool IsOperador()
        {
            return Operador != null;
        }

        /// <summary>
        /// A palavra-passe é guardada como Validacao.CalculateSha256(palavra, Salt); como em frmPasswordExpired, uma
        /// palavra-passe ainda guardada em claro também é aceite. Sem palavra-passe guardada nada é aceite.
        /// </summary>
        public bool CheckPassword(string password)
        {
            if (string.IsNullOrEmpty(Password) || password == null)
                return false;
            return Validacao.CalculateSha256(password, Salt) == Password || password == Password;
        }
        #endregion

        #region TempoReal 2000
        /// <summary>
        /// As chaves do utilizador no TempoReal 2000 (ALTUTI e o pin dos acessos; CODUTI): com "Utiliza Chave Processo
        /// TR2000", o número de processo (o LOGUTI com que a exportação o escreve).
        /// </summary>
        public new string ChaveTr2000
        {
            get { return UsaChaveProcessoTr2000() ? Processo.ToString() : base.ChaveTr2000; }
            set { base.ChaveTr2000 = value; }
        }

        public new string ChaveCodutiTr2000
        {
            get { return UsaChaveProcessoTr2000() ? Processo.ToString() : base.ChaveCodutiTr2000; }
            set { base.ChaveCodutiTr2000 = value; }
        }

        static bool UsaChaveProcessoTr2000()
        {
            var tr2000 = MioApplication.SIGE.Params.Integracoes.TR2000;
            return tr2000 != null && tr2000.TRUsaChaveLoguti;
        }
        #endregion

        /// <summary>
        /// Os dados do utilizador no ano lectivo dado; um registo novo (por gravar) quando ainda não os tem.
        /// </summary>
        public UtilizadorAnoLectivo GetUtilizadorAnoLectivo(long refAnoLectivo)
        {
            UtilizadorAnoLectivoList list = new UtilizadorAnoLectivoList(Database);
            list.SelectRowByUtilizadorAnoLectivo(ID, refAnoLectivo);
            UtilizadorAnoLectivo ual = list.FirstOrDefault();
            if (ual == null)
            {
                ual = new UtilizadorAnoLectivo(Database);
                ual.refUtilizador = ID;
                ual.refAnoLectivo = refAnoLectivo;
            }
            return ual;
        }

        /// <summary>
        /// O horário do utilizador: os tempos das suas turmas e os que dá como professor.
        /// </summary>
        public HorarioList Horario
        {
            get
            {
                if (_horario == null)
                    _horario = HorarioList.GetByUser(this);
                return _horario;
            }
        }

        public void RefreshHorarios()
        {
            _horario = null;
        }

        /// <summary>
        /// Tem hoje uma suspensão do tipo dado em vigor.
        /// </summary>
        public bool IsSuspenso(UtilizadorSuspensaoTipos tipo)
        {
            DateTime hoje = Sige3AppBase.Now;
            return UtilizadorSuspensaoList.GetByUser(this).Exists(s => s.Tipo == tipo && s.IsActiva(hoje));
        }

        public bool IsTipo(UtilizadorTipos tipo)
        {
            return Tipo == tipo;
        }

        public int SexoAsInt
        {
            get { return (int)Sexo; }
            set { Sexo = (QuabeLor.Types.Enums2.Sexos)value; }
        }
    }
}

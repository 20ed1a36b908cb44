using System;
using System.IO;
using System.Windows.Forms;
using QuabeLor.Applications;
using QuabeLor.Applications.Configs;
using QuabeLor.Applications.Infos;
using QuabeLor.Business;
using QuabeLor.Business.Entidades;
using QuabeLor.Business.ProfileActions;
using QuabeLor.Business.Profiles;
using QuabeLor.Business.RelatorioContextos;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms.SIGE3;
using QuabeLor.Licences;
using QuabeLor.Net.Frames;
using QuabeLor.Relatorios.Classes;
using QuabeLor.SIGE3.Reports.FormFilter;
using QuabeLor.Sige3.Business;
using QuabeLor.Types.Enums2;

namespace QuabeLor.SIGE3.Gestor
{
    /// <summary>
    /// A aplicação SIGE3 Gestor: splash e login do 008, depois a janela principal. Liga-se à base de dados das
    /// chaves DBserver, DBdatabase, DBUserID e DBPassword do seu .config e tenta a ligação até conseguir.
    /// </summary>
    public class AppGestor : Sige3AppBase, IMioAppForms, IMioAppConfig, IMioConnectionDB
    {
        private Sige3Database _db;
        private long _perfisDe;
        private bool _comPerfis;
        private readonly AppConnectionStrings _connectionStrings = new AppConnectionStrings();

        public override string Ppass { get { return "SIGE3Gestor"; } }
        public override string Name { get { return "SIGE3 Gestor"; } }
        public override SistemaTipos Sistema { get { return SistemaTipos.SIGE; } }
        public override int Aplicacao { get { return (int)AplicacaoTipos.Gestor; } }
        public override string SysID { get { return Info.Licenca != null ? Info.Licenca.SysID : ""; } }
        public override string NomeRegisto { get { return Info.Licenca != null ? Info.Licenca.Nome : ""; } }

        /// <summary>
        /// O Gestor não lê cartões à entrada de um local: não há tempo de dupla passagem.
        /// </summary>
        public override int TempoDuplaPassagem { get { return 0; } }

        protected override MioConfigBase CreateConfig()
        {
            return new GestorConfig(this);
        }

        protected override MioAplicationInfo CreateInfo()
        {
            return new GestorInfo(this);
        }

        #region Arranque
        /// <summary>
        /// Sem o .config não há base de dados a que ligar.
        /// </summary>
        protected override bool TestAppConfig()
        {
            return !string.IsNullOrEmpty(Config.GetValueFromAppConfig("DBserver"));
        }

        /// <summary>
        /// O Gestor liga-se directamente à base de dados: entra o posto registado em que o Gestor está registado.
        /// </summary>
        public override ConnectConnectionResponse GetConnectPermission(string NomeMaquina, int aplicacaotipo, long operador, long EntidadeID)
        {
            return new ConnectConnectionResponse(Info.Computer != null && Info.Application != null
                && Info.Application.Tipo == aplicacaotipo && GestorInfo.IsAplicacaoDoPosto(Info.Computer.ID, Info.Application.ID));
        }

        /// <summary>
        /// Sem servidor SIGE não há ligação a fechar.
        /// </summary>
        public override void GetCloseConnection(string nome)
        {
        }

        public override string getComputerName(long id)
        {
            return Info.Computer != null && Info.Computer.ID == id ? Info.Computer.Nome : "";
        }

        public override string getAplicationName(long id)
        {
            return Info.Application != null && Info.Application.ID == id ? Info.Application.Nome : "";
        }

        public override string getOperatorName(long id)
        {
            return Info.Operator != null && Info.Operator.ID == id ? Info.Operator.Nome : "";
        }

        /// <summary>
        /// Sem entidade escolhida no login (a entidade por defeito, ou só há uma), a aplicação passa a trabalhar com a do
        /// parâmetro EntidadePorDefeito, senão a principal, senão a primeira.
        /// </summary>
        public override void SetEntidadeIfNull2()
        {
            if (Database.EntidadeActual != null)
                return;
            EntidadeList entidades = EntidadeList.GetAll();
            MudarEntidade(MioApplication.SIGE.Sistema.Params.EntidadePorDefeito ?? entidades.Find(e => e.Principal) ?? entidades.FirstOrDefault());
        }

        /// <summary>
        /// O operador com perfis de segurança só pode o que lhe dá a melhor das acções dos seus perfis com esse nome (a
        /// acção de Securities para o operador: CanRun 100000 tudo, 10 só ver, 0 ou sem ela nada), ao nível pedido; o que
        /// lhe é negado fica escondido ou desactivado. O operador sem perfil (e a entrada sem operador) não é restringido,
        /// nem o ecrã sem acção própria (nome vazio: o registo que a sua lista abre sem acção, como o menu o mostra).
        /// Os perfis do operador são lidos uma vez, ao primeiro pedido depois de ele entrar.
        /// </summary>
        public override SecurityResult CheckSecurity(QuabeLor.Types.Enums.ActionType actionType, string ActionName)
        {
            if (_perfisDe != GetOperadorID())
            {
                var perfis = new OperadorProfileList();
                perfis.SelectByOperador(GetOperadorID());
                _perfisDe = GetOperadorID();
                _comPerfis = _perfisDe != 0 && perfis.Count > 0;
            }
            if (!_comPerfis || string.IsNullOrEmpty(ActionName))
                return SecurityResult.NewOk();
            var accao = (ProfileAction)ProfileAction.ParaOperador(ActionName);
            return accao.CanRun >= (int)actionType ? SecurityResult.NewOk() : SecurityResult.ErrorDisable(ActionName);
        }

        public override string GetEntidadeActualIDToStr()
        {
            return Info.EntidadeBase != null ? Info.EntidadeBase.ID.ToString() : "0";
        }
        #endregion

        #region IMioAppConfig
        /// <summary>
        /// Escreve o .config do primeiro arranque (MioConfigBase.TestAppConfig, quando o ficheiro falta).
        /// </summary>
        public void CreateAppConfig(TextWriter file)
        {
            GestorConfig.CreateAppConfig(file);
        }
        #endregion

        #region IMioAppDatabase
        public IMioDatabase MyDatabase { get { return _db != null ? _db.MioDatabase : null; } }
        public IDBBase MyDb { get { return _db; } }

        public IDBBase CreateDatabase()
        {
            _db = new Sige3Database();
            return _db;
        }

        public DBConnectionStringResponse GetDBConnectionString(string name, bool remote)
        {
            return Config.GetConnectionFromAppConfig(name);
        }

        /// <summary>
        /// Sem servidor de actualizações configurado (chave UpdateServer) não há actualização automática.
        /// </summary>
        public FrameUpdateServerConnection GetUpdateConnectionString()
        {
            string host = Config.GetValueFromAppConfig("UpdateServer");
            if (string.IsNullOrEmpty(host))
                return null;
            return new FrameUpdateServerConnection { Host = host, Port = Config.GetValueFromAppConfig<int>("UpdatePort") };
        }

        public FrameUpdateServerConnection2 GetUpdateConnectionString2()
        {
            FrameUpdateServerConnection c = GetUpdateConnectionString();
            if (c == null)
                return null;
            return new FrameUpdateServerConnection2 { Url = "http://" + c.Host + ":" + c.Port + "/" };
        }

        public AppConnectionStrings ConnectionStrings { get { return _connectionStrings; } }
        #endregion

        #region IMioAppForms
        public Form GetFormSplash()
        {
            return new frmSplash(AplicacaoTipos.Gestor, DoUpdate);
        }

        public Form GetFormLogin()
        {
            return new frmLogin(AplicacaoTipos.Gestor);
        }

        public Form GetFormMain()
        {
            return new frmMain();
        }

        public void DuringSplash()
        {
            // The "Relatórios" menu of the record screens (ItemViewer): the reports marked for the screen, run from it.
            ReportsBusiness.GetReportsByLocal = RelatorioContextoList.GetByLocal;
            ReportsBusiness.ShowRelatorio = frmReports.Run;
        }

        /// <summary>
        /// "1|" (base de dados) e "3|" (servidor) são erros de ligação: o utilizador tenta de novo ou sai.
        /// Um erro de um periférico (Continue) tenta de novo a porta ou continua sem ele.
        /// </summary>
        public bool ShowError(string Message, bool Continue)
        {
            bool ligacao = Message.StartsWith("1|") || Message.StartsWith("3|");
            if (ligacao)
                Message = Message.Substring(2);

            if (!ligacao && !Continue)
            {
                MessageBox.Show(Message, Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (MessageBox.Show(Message, Name, MessageBoxButtons.RetryCancel, MessageBoxIcon.Error) == DialogResult.Retry)
                return true;

            if (ligacao)
                MioApplicationBase.Stop();
            return false;
        }

        string IMioAppForms.SecurityName { get { return "Gestor"; } }
        #endregion
    }
}

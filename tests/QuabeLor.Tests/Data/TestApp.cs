using System.Net;
using QuabeLor.Applications;
using QuabeLor.Business.Config.RedeSIGE.Postos;
using QuabeLor.Licences;
using QuabeLor.Net.Frames;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Tests.Data
{
    /// <summary>
    /// The application the data tests run in (posto and operador for the audit columns and the soft delete). It has no
    /// licence and is given no connect permission.
    /// </summary>
    internal class TestApp : Sige3AppBase
    {
        public static TestApp Start()
        {
            return (MioApplicationBase.Instance as TestApp) ?? new TestApp();
        }

        /// <summary>Runs acao in the test application as a windows application (AppJanelas), as the Gestor's screens run.</summary>
        public static void ComJanelas(System.Action acao)
        {
            var app = typeof(MioApplicationBase).GetField("_app", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
            var antes = Start();
            app.SetValue(null, new AppJanelas());
            try { acao(); }
            finally { app.SetValue(null, antes); }
        }

        /// <summary>This machine's posto as an installation registers it (db/900_seed_gestor.sql): the corPosto row named
        /// as the machine, added when missing.</summary>
        public static Posto PostoDestaMaquina()
        {
            Posto p = Posto.GetByNome(Database, Dns.GetHostName());
            if (p == null)
            {
                p = new Posto(Database) { Nome = Dns.GetHostName(), Descricao = "Posto do Gestor", IP = "127.0.0.1" };
                p.Insert();
            }
            return p;
        }

        public override string Ppass { get { return ""; } }
        public override string Name { get { return "QuabeLor.Tests"; } }
        public override SistemaTipos Sistema { get { return SistemaTipos.SIGE; } }
        public override int Aplicacao { get { return 0; } }
        public override string SysID { get { return ""; } }
        public override int TempoDuplaPassagem { get { return 0; } }
        public override string NomeRegisto { get { return ""; } }

        public override ConnectConnectionResponse GetConnectPermission(string NomeMaquina, int aplicacaotipo, long operador, long EntidadeID)
        {
            return null;
        }

        public override void GetCloseConnection(string nome)
        {
        }

        protected override bool TestAppConfig()
        {
            return true;
        }

        /// <summary>Its operator may see, add and edit, but not delete.</summary>
        public override SecurityResult CheckSecurity(QuabeLor.Types.Enums.ActionType actionType, string ActionName)
        {
            if (actionType == QuabeLor.Types.Enums.ActionType.Delete)
                return SecurityResult.ErrorDisable(ActionName);
            return SecurityResult.NewOk();
        }

        public override string getComputerName(long id) { return ""; }
        public override string getAplicationName(long id) { return ""; }
        public override string getOperatorName(long id) { return ""; }
        public override void SetEntidadeIfNull2() { }
        public override string GetEntidadeActualIDToStr() { return ""; }
    }

    /// <summary>The test application as a windows application, as the Gestor is (its screens pump the message loop).</summary>
    internal class AppJanelas : TestApp, IMioAppForms
    {
        public System.Windows.Forms.Form GetFormSplash() { return null; }
        public System.Windows.Forms.Form GetFormMain() { return null; }
        public System.Windows.Forms.Form GetFormLogin() { return null; }
        public void DuringSplash() { }
        public bool ShowError(string Message, bool Continue) { return false; }
        public string SecurityName { get { return ""; } }
    }
}

using QuabeLor.Sige3.Business;

namespace QuabeLor.Forms.SIGE3.Licensa
{
    public class AppLicensa: Sige3AppBase
    {
        public override string Ppass { get { return "SIGE3Licenca"; } }
        public override string Name { get { return "SIGE3 Licença"; } }
        public override QuabeLor.Licences.SistemaTipos Sistema { get { return QuabeLor.Licences.SistemaTipos.SIGE; } }
        public override int Aplicacao { get { return 0; } }
        public override string SysID { get { return Info.Licenca != null ? Info.Licenca.SysID : ""; } }
        public override string NomeRegisto { get { return Info.Licenca != null ? Info.Licenca.Nome : ""; } }
        public override int TempoDuplaPassagem { get { return 0; } }

        /// <summary>
        /// Arrancada pelo assistente da licença (frmLicenca), que lhe dá a ligação à base de dados.
        /// </summary>
        public bool IsLicencaApp { get; set; }

        /// <summary>
        /// A aplicação da licença só lê e grava a licença: não pede ligação a nenhum posto.
        /// </summary>
        public override QuabeLor.Net.Frames.ConnectConnectionResponse GetConnectPermission(string NomeMaquina, int aplicacaotipo, long operador, long EntidadeID)
        {
            return new QuabeLor.Net.Frames.ConnectConnectionResponse(false);
        }

        public override void GetCloseConnection(string nome) { }

        /// <summary>A ligação à base de dados vem do formulário da licença, não de um .config.</summary>
        protected override bool TestAppConfig() { return true; }

        public override string getComputerName(long id) { return ""; }
        public override string getAplicationName(long id) { return ""; }
        public override string getOperatorName(long id) { return ""; }
        public override void SetEntidadeIfNull2() { }
        public override string GetEntidadeActualIDToStr() { return "0"; }

        protected override void StartAfter()
        {           
           
        }

        /// <summary>
        /// Always false here, so this application never reports any user as blocked.
        /// </summary>
        public override bool VerificaBloqueados
        {
            get { return false; }
        }
    }
}

using QuabeLor.Sige3.Business;

namespace QuabeLor.Forms.SIGE3.Licensa
{
    public class AppLicensa: Sige3AppBase
    {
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

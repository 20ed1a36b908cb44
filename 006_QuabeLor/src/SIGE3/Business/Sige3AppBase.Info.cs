using QuabeLor.Applications;
using QuabeLor.Applications.Infos;

namespace QuabeLor.Sige3.Business
{
    public abstract partial class Sige3AppBase
    {
        /// <summary>Os dados da aplicação em curso, com o operador em sessão como Operador.</summary>
        public new static Sige3AplicationInfo Info
        {
            get { return MioApplicationBase.Info as Sige3AplicationInfo; }
        }

        protected override MioAplicationInfo CreateInfo()
        {
            return new Sige3AplicationInfo(this);
        }
    }
}

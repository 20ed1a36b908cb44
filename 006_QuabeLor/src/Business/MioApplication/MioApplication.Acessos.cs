using System;
using QuabeLor.Applications;

namespace QuabeLor.Business
{
    public partial class MioApplication
    {
        /// <summary>Os periféricos da aplicação em curso (ver MioApplicationBase.Hardware).</summary>
        public static QuabeLor.Applications.Hard.Perifericos Hardware
        {
            get { return MioApplicationBase.Hardware; }
        }

        /// <summary>Corre o método na thread da janela principal (ver MioApplicationBase.Invoke).</summary>
        public static bool Invoke(Delegate method, params object[] args)
        {
            return MioApplicationBase.Invoke(method, args);
        }
    }
}

/*
 * Holds one shared instance, built on the first read of Instance and returned on each later read;
 * the private constructor stops any other code from creating one.
 */
using QuabeLor.Data;

namespace QuabeLor.Business.Biometria.ActivitySync
{
    public class RegistoTerminalTransferHelperBase
    {
        private static RegistoTerminalTransferHelperBase instance;
        public static RegistoTerminalTransferHelperBase Instance
        {
            get {
                if (instance == null)
                    instance = new RegistoTerminalTransferHelperBase();
                return instance;
            }
        }

        private RegistoTerminalTransferHelperBase() {
            if (instance == null)
                instance = this;
        }
    }
}

/*
 * Holds two process-wide boolean switches, both true until changed, each read and written through
 * its own static property.
 */
namespace QuabeLor.Forms.GLOBAL
{
    public static class DEBUG
    {
        private static bool _noErrorsCatch = true;
        public static bool NoErrorsCatch
        {
            get { return (_noErrorsCatch); }
            set { _noErrorsCatch = value; }
        }

        private static bool _deleteLocked = true;
        public static bool DeleteLocked1
        {
            get { return (_deleteLocked); }
            set { _deleteLocked = value; }
        }

    }
}

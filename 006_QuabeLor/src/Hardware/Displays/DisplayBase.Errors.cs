/*
 * Error codes for display serial-port open, read and write failures.
 */
namespace QuabeLor.Hardware.Displays
{
    public partial class DisplayBase
    {
        public enum Errors { Open_COM_fail, COM_read_error, COM_write_error }
    }
}

/*
 * Error codes for drawer serial-port open, read and write failures.
 */
namespace QuabeLor.Hardware.Gavetas
{
    public partial class GavetaBase
    {
        public enum Errors { Open_COM_fail, COM_read_error, COM_write_error }
    }
}

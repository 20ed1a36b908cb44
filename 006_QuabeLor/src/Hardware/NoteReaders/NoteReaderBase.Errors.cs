/*
 * Error codes for note reader serial-port open, read and write failures.
 */
namespace QuabeLor.Hardware.NoteReaders
{
    public partial class NoteReaderBase
    {
        public enum Errors { Open_COM_fail, COM_read_error, COM_write_error }
    }
}

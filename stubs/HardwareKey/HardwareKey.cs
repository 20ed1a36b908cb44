// Stand-in for the hardware key (dongle) that licenses the JCM note reader, used by 006
// Hardware/NoteReaders/JCM/Wba.cs. No key can be had here and the check stays in force: it always
// refuses, so the reader never polls.
namespace QuabeLor.Hardware.NoteReaders.JCM
{
    public class HardwareKey
    {
        public HardwareKey(string port)
        {
        }

        public bool CanRun()
        {
            return false;
        }
    }
}

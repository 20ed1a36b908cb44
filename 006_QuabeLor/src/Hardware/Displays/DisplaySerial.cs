/*
 * Base for displays attached to a serial port. It creates the port with RTS enabled and leaves
 * Open and Close to DisplayBase. Subclasses write to the device through the protected port field.
 */
using QuabeLor.Hardware.SerialCom;

namespace QuabeLor.Hardware.Displays
{
    public class DisplaySerial : DisplayBase
    {

        public event SerialPortOpenError OnOpenCommError;
        protected SerialPort sp;

        public DisplaySerial(string port)
        {
            sp = new QuabeLor.Hardware.SerialCom.SerialPort(port);
            sp.RtsEnable = true;
        }

        public override void Open()
        {
            base.Open();
        }

        public override void Close()
        {
            base.Close();
        }

    }
}

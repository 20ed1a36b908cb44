using QuabeLor.Hardware.SerialCom;

namespace QuabeLor.Hardware.Displays
{
    public class MyPos : DisplaySerial
    {
        private int _tamanho;

        public MyPos(string port, int tamanho) : base(port) { _tamanho = tamanho;  }

        public override void Open()
        {
            base.Open();
            sp.Active = true;
        }

        public override void Close()
        {
            base.Close();
            sp.Active = false;
        }

        private void Activate()
        {
            // Writes open the port on demand, so callers need not call Open first.
            if (!sp.Active) Open();
        }

        public override void ClearScreen()
        {
            base.ClearScreen();
            Activate();
            sp.Write((byte) 12); 
        }

        public override void WriteLine1(string s)
        {
            base.WriteLine1(s);
            Activate();
            string ss = "";
            ss  += (char) 0x1B;
            ss  += (char) 0x51;
            // 'A' here and 'B' in WriteLine2 are the only bytes that differ between the two line
            // commands.
            ss  += (char)0x41;
            ss += StringConverter.MyPos(s, _tamanho);
            ss += (char)0x0d;
            sp.Write(ss);
        }

        public override void WriteLine2(string s)
        {
            base.WriteLine2(s);

            Activate();
            string ss = "";
            ss += (char)0x1B;
            ss += (char)0x51;
            ss += (char)0x42;
            ss += StringConverter.MyPos(s, _tamanho);
            ss += (char)0x0d;
            sp.Write(ss);
        }

    }
}

using QuabeLor.Hardware.SerialCom;

namespace QuabeLor.Hardware.Displays
{
    public class UBIPos : DisplaySerial
    {
        private int _tamanho;
        private string _linha1;
        private string _linha2;

        public UBIPos(string port, int tamanho) : base(port) { _tamanho = tamanho;  }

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
            ss += (char)0x1F;
            ss += '$';
            ss += (char)0x01;
            // Only this last header byte differs between lines: 0x01 here and 0x02 in WriteLine2.
            ss += (char)0x01; 
            ss += StringConverter.MyPos(s, _tamanho);
            sp.Write(ss);
        }

        public override void WriteLine2(string s)
        {
            base.WriteLine2(s);
            Activate();
            string ss = "";
            ss += (char)0x1F;
            ss += '$';
            ss += (char)0x01;
            ss += (char)0x02;
            ss += StringConverter.MyPos(s, _tamanho);
            sp.Write(ss);
        }

    }
}

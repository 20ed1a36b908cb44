/*
 * Builds and parses the text frames of a CAN converter link. FromCanConvFrame reads a one-digit
 * network id, a three-character card id and a one-character command, then the data. The data is
 * either copied verbatim after a 'c' marker or decoded from three-character groups. ToFrame writes
 * network, id, command, the 'c' marker and the data, then appends a two-digit uppercase hex XOR of
 * everything before it. The factory methods fill the same four fields.
 */
using System;

namespace QuabeLor.Hardware.CAN.Networks
{
    public class CanFrame
    {
        private int _net;
        private int _sid;
        private string _cmd;
        private string _data;

        /// <summary>
        /// Every constructor path runs this one, so Data starts as an empty string rather than
        /// null.
        /// </summary>
        private CanFrame() { _data = "";}

        private CanFrame(int net, int sid, string cmd, string data) : this()
        { 
            _net = net;
            _sid = sid;
            _cmd = cmd;
            _data = data;
        }
      
        public int NetId
		{
            get { return _net; }
		}

        public int CanID
        {
            get { return _sid; }
        }
        
		public string Cmd
		{
			get{ return _cmd;}
		}
		
		public string Data
		{
			get{ return _data;}
		}

        public static CanFrame FromCanConvFrame(string frame)
        {
            
            CanFrame f = new CanFrame();
            
            // Subtracting 48 (the code of '0') turns the first character into its digit value, for
            // example '3' becomes 3. Frames shorter than five characters make the Substring calls
            // below throw.
            f._net = frame[0] - 48;
            f._sid = MioConv.ToInt(frame.Substring(1, 3));
            f._cmd = frame.Substring(4, 1); //cmd  = posicao 5

            string data = "";
            if (frame.Length > 5)
            {
                // A 'c' right after the command means the rest of the frame is the data as is.
                if (frame.Substring(5, 1) == "c") data = frame.Substring(6);
                else
                {
                    // Otherwise each full three-character group is turned by MioConv.ToInt into
                    // one character code. A trailing group shorter than three characters is
                    // dropped.
                    for (string ss = frame.Substring(5); ss.Length >= 3; ss = ss.Substring(3)) //codificacao do canconveter
                    {
                        data += ((char)MioConv.ToInt(ss.Substring(0, 3))).ToString();
                    }
                }
            }
            f._data = data;
            return f;
        }

        public string ToFrame()
        {
            string ss = "";
            // Only the first digit of the network id is kept, so 12 becomes "1".
            ss += _net.ToString().Substring(0, 1);
            // The "000" format pads to three digits (7 becomes "007"), and Substring cuts longer
            // values (1234 becomes "123").
            ss += _sid.ToString("000").Substring(0, 3);
            ss += _cmd;
            ss += "c";
            ss += _data; 

            // The cast to byte keeps the low 8 bits of each character before the XOR.
            byte xor = 0;

            for (int i = 0; i < ss.Length; i++)
                xor ^= (byte)ss[i];

            string vxor; //converter o byte em string e formatar a string para ter sempre 2 chars
            vxor = xor.ToString("x");
            // Pads a single hex digit, so 0xa becomes "0A" after ToUpper.
            if (vxor.Length < 2) vxor = "0" + vxor;
            
            ss += vxor.ToUpper();

            return ss;
        }

        public override string ToString()
        {
            return ToFrame();
        }

        public static CanFrame ResetFrame()
        {
            CanFrame frame  = new CanFrame();

            frame._sid = 1;
            frame._net  = 0;
            frame._cmd  = "D";
            frame._data = "Tt";

            return frame;
        }

        public static CanFrame VersaoFrame()
        {
            CanFrame frame = new CanFrame(0, 1, "D", "v");
            return frame;
        }

        public static CanFrame Create(int net, int sid, string cmd, string data)
        {
            CanFrame frame = new CanFrame(net, sid, cmd, data);
            
            return frame;
        }

        /// <summary>
        /// Only command and data are compared; network and card ids are ignored.
        /// </summary>
        internal bool IsTheSame(CanFrame frame)
        {
            return frame.Data == Data && frame.Cmd == Cmd;
        }
    }
}

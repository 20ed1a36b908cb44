/*
 * Reads a serial barcode scanner with RTS off: each 500 ms poll pulls pending bytes into buf and
 * raises one card event per frame found, with every '*' removed from the frame text, e.g.
 * "*12345*" becomes "12345".
 */
using System;

namespace QuabeLor.Hardware.BarCodeReader
{
	public class DatalogicMagelan : BarCodeReaderSerial
	{
		public string Code;
		public string CardNumber2;
		public string Validade;
		public string NMec;
		public string Tipo = "";
		private bool _clearbuffer = false;

		public DatalogicMagelan(string port, bool clearbuffer) : base(port)
		{
			_clearbuffer = clearbuffer;
		}

        protected override void ConfigPort(System.IO.Ports.SerialPort sp)
		{
			base.ConfigPort(sp);
			sp.RtsEnable = false;
		}


		public override void ReadCard()
		{
			base.ReadCard();
			bool rst = true;
			buf.ReadSerial(SP);
			do
			{
				// Repeats while FrameDetect(0x02, 0x03) reports a frame; with clearbuffer set,
				// ClearBuffer runs after every attempt, the last failed one included.
				rst = buf.FrameDetect(0x02, 0x03);
				if (rst) CardGetData();
				if (_clearbuffer) buf.ClearBuffer(0x02, 0x03);
			} while (rst);
		}

		private void CardGetData()
		{
			EventArgs ev = new EventArgs();
			RaiseCardReaded(new Card(buf.FrameToString().Replace("*","")));
		}
	}
}

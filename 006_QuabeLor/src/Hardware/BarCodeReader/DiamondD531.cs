/*
 * Polls a serial scanner with RTS off and raises one card event per frame detected with 0x02 and
 * 0x03, optionally clearing the buffer after each attempt.
 */
using System;

namespace QuabeLor.Hardware.BarCodeReader
{
	public class DiamondD531 : BarCodeReaderSerial
	{
		public string Code;
		public string CardNumber2;
		public string Validade;
		public string NMec;
		public string Tipo = "";
		private bool _clearbuffer = false;

		public DiamondD531(string port, bool clearbuffer) : base(port)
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
				rst = buf.FrameDetect(0x02, 0x03);
				if (rst) CardGetData();
				if (_clearbuffer) buf.ClearBuffer(0x02, 0x03);
			} while (rst);
		}

		private void CardGetData()
		{
			EventArgs ev = new EventArgs();
			// Unlike the other serial scanner, the card text comes from FrameToString(0, 12) and
			// '*' is not removed.
			RaiseCardReaded(new Card(buf.FrameToString(0,12)));
		}
	}
}

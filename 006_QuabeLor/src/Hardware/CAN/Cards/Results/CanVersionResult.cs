/*
 * Holds a board type character and a firmware version string parsed from a CAN frame.
 */
using QuabeLor.Hardware.CAN.Networks;

namespace QuabeLor.Hardware.CAN.Cards.Results
{
	public class CanVersionResult
	{
		private char _placaTipo;
		private string _firmwareVersion;

		internal CanVersionResult(char placaTipo, string firmwareVersion)
		{
			_placaTipo = placaTipo;
			_firmwareVersion = firmwareVersion;
		}

		public char PlacaTipo
		{
			get { return _placaTipo; }
		}

		public string FirmwareVersion
		{
			get { return _firmwareVersion; }
		}


		public override string ToString()
		{
			string s;

			s = "Placa:" + _placaTipo.ToString();
			s += " Firmware:" + _firmwareVersion;

			return s;
		}

		internal static CanVersionResult FromFrame(CanFrame frame)
		{
			string f = frame.Data;
			// Character 1 is the board type and everything from index 2 on is the version: data
			// "xA2.1" gives 'A' and "2.1". Data shorter than two characters throws.
			CanVersionResult res = new CanVersionResult(f[1], f.Substring(2, f.Length - 2));
			return res;
		}
	}
}

/*
 * Holds a board status parsed from one of two frame layouts. FromFrame reads five single-character
 * fields (board, toggle, external light, internal light, door) through Conv.ToInt, while
 * FromFrame1B18 reads raw byte values into board, mode, door and flags. Fields that a layout lacks
 * stay 0.
 */
using System;
using QuabeLor.Hardware.CAN.Networks;

namespace QuabeLor.Hardware.CAN.Cards.Results
{
	public class CanStatusResult
	{
		private int _board, _toggle, _extLight, _intLight, _door;
		private int _mode, _flags;

		private CanStatusResult() { }

		private CanStatusResult(string data)
		{
			_board = Conv.ToInt(data[0]);
			_toggle = Conv.ToInt(data[1]);
			_extLight = Conv.ToInt(data[2]);
			_intLight = Conv.ToInt(data[3]);
			_door = Conv.ToInt(data[4]);
		}

		internal CanStatusResult(int board, int toggle, int extLight, int intLight, int door)
		{
			_board = board;
			_toggle = toggle;
			_extLight = extLight;
			_intLight = intLight;
			_door = door;
		}

		public int Board
		{
			get { return _board; }
		}

		public int Toggle
		{
			get { return _toggle; }
		}

		public int ExtLight
		{
			get { return _extLight; }
		}

		public int IntLight
		{
			get { return _intLight; }
		}

		public int Door
		{
			get { return _door; }
		}

		public int Mode
		{
			get { return _mode; }
		}

		public int Flags
		{
			get { return _flags; }
		}

		public override string ToString()
		{
			string s = "Status:";
			s += " Board:" + _board.ToString("x").ToUpper();
			s += " Mode:" + _mode.ToString("x").ToUpper();
			s += " Door:" + _door.ToString("x").ToUpper();
			s += " Flags:" + _flags.ToString("x").ToUpper();

			return s;
		}

		public static CanStatusResult FromFrame(CanFrame frame)
		{
			string f = frame.Data;
			// Data must be exactly six characters; anything else is replaced by "S00000", and the
			// first character is skipped before the five fields are read.
			if (f.Length != 6)
				f = "S00000";
			CanStatusResult res = new CanStatusResult(f.Substring(1));
			return res;
		}

		internal static CanStatusResult FromFrame1B18(string frame) // Data: [boardType(2bytes) mode(1byte) door1state(1byte) flags(2bytes)]
		{
			CanStatusResult stat = new CanStatusResult();
			// Two bytes, high byte first: characters 0x01 and 0x2C give 1*256 + 44 = 300, which
			// ToString shows as "12C".
			stat._board = FromByte(frame, 0) * 256 + FromByte(frame, 1);
			stat._mode = FromByte(frame, 2);
			stat._door = FromByte(frame, 3);
			stat._flags = FromByte(frame, 4) * 256 + FromByte(frame, 5);

			return stat;
		}

		private static int FromByte(string frame, int index)
		{
			// Null, empty or short data yields 0 instead of throwing; the cast keeps only the low
			// 8 bits of the character.
			if (string.IsNullOrEmpty(frame) || frame.Length <= index)
				return 0;
			int r = (byte)frame[index];
			return r;
		}
	}
}

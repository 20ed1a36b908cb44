/*
 * Holds settings and helpers shared by export and import: the process-wide separator, the rule for
 * which values become fields, and the checksum for the "SMIO" column.
 */
using System;
using System.Text;

namespace QuabeLor.DTS.CSV
{
	public class CSVShared
	{
		static char _csvSeparator = ',';
		public static char CSVSeparator
		{
			get{return GetCSVSeparator();}
			set{_csvSeparator=value;}
		}

		private static char GetCSVSeparator()
		{
			return _csvSeparator;
		}

		public static string[] CSVNewLine
		{
			get{return GetCSVNewLine();}
		}

		private static string[] GetCSVNewLine()
		{
			string[] _toReturn = new string[1];
			_toReturn[0] = "\r\n";

			return _toReturn;
		}

		public static Boolean propertyNotObject(Object obj)
		{
			// True for value types, including enums and DateTime, and for strings.
			if (obj.GetType().IsValueType || obj.GetType() == typeof(String) || obj.GetType().IsEnum)
				return true;
			else
				return false;
		}

		protected internal static int GetCRC(string str)
		{
			string Stemp = str;
			char[] Array = Stemp.ToCharArray();

			int j = Array.Length - 1;

			// Reverses the characters in place by XOR swaps, then sums each character's low byte:
			// "AB" becomes "BA" and yields 66+65 = 131.
			for(int i=0;i<Array.Length;i++,j--)
			{
				if(i>=j)
					break;
				char c = Array[i];
				Array[i]^=Array[j];
				Array[j]^=c;
			}

			int reto=0;

			for(int i=0;i<Array.Length;i++)
				reto+=(byte)Array[i];

			return reto;
		}

		internal static string CleanStr(string str)
		{
			// Removes "\r\n" and every separator, so with ',' the text 12,AB becomes 12AB.
			string[] strArr = str.Replace("\r\n","").Split(CSVSeparator); 

			System.Text.StringBuilder new_str = new StringBuilder();

			foreach(string temp in strArr)
				new_str.Append(temp);


			return new_str.ToString();
		}

		public static string DateToStr(DateTime dateTime)
		{

			// Produces six digits: two-digit year, then month, then day.
			string YY  = string.Format("{0:yy}", dateTime);
			string MM = string.Format("{0:MM}", dateTime);
			string DD = string.Format("{0:dd}", dateTime);

			return YY + MM + DD;


		}

	}
}

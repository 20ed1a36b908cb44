using System;
using System.Collections.Generic;

namespace QuabeLor.Utils {
	/// <summary>
	/// RomanNumbers is the only real bit. Default equals None.
	/// </summary>
	[Flags]
	public enum NaturalComparerOptions {
		None = 0x00000000,
		RomanNumbers = 0x00000001,
		Default = None
	}

	/// <summary>
	/// Use this class to perform natural sorting over a string array.
	/// </summary>
	public class NaturalComparer : IComparer<string> {
		/// <summary>
		/// Instantiates the default comparer.
		/// </summary>
		public NaturalComparer() { }

		/// <summary>
		/// Instantiates the natural-sorting comparer with the given options.
		/// </summary>
		public NaturalComparer(NaturalComparerOptions options) : this() { Options = options; }

		/// <summary>
		/// The comparer options.
		/// </summary>
		public NaturalComparerOptions Options { get; set; }

		/// <summary>
		/// True only when every bit of value is set, so IsSetUp(None) is always true.
		/// </summary>
		protected Boolean IsSetUp(NaturalComparerOptions value) { return (Options & value) == value; }

		/// <summary>
		/// Returns 0 for any non-numeral character and for empty text. Callers read 0 as not Roman.
		/// </summary>
		private static Int32 ParseRoman(string text) {
			Int32 result = 0;
			Int32 last = 0;
			foreach (Char ch in text) {
				Int32 val;
				// Clearing bit 0x20 upper-cases ASCII letters, so 'x' and 'X' both give 10.
				switch ((Char)(ch & ~0x20)) {
					case 'I':
						val = 1;
						break;
					case 'V':
						val = 5;
						break;
					case 'X':
						val = 10;
						break;
					case 'L':
						val = 50;
						break;
					case 'C':
						val = 100;
						break;
					case 'D':
						val = 500;
						break;
					case 'M':
						val = 1000;
						break;
					default:
						return 0;
				}

				if (val > last) {
					// The smaller previous value was already added, so it is subtracted twice. For
					// "IX": 1, then 10 - 2, total 9.
					result += val - 2 * last;
				} else {
					result += val;
				}
				last = val;
			}

			return result;
		}

		/// <summary>
		/// Natural order: numbers by value, optional Roman runs by numeral value, everything else
		/// case-insensitively.
		/// </summary>
		public int Compare(string xs, string ys) {
			// quick return for identical strings
			if (String.CompareOrdinal(xs, ys) == 0) {
				return 0;
			}

			// Two nulls returned 0 above. A single null throws when Length is read below.
			Int32 ix, iy;
			for (ix = 0, iy = 0; ix < xs.Length && iy < ys.Length; ++ix, ++iy) {
				char cx = xs[ix], cy = ys[iy], hx, hy;
				// Tests that both characters are uppercase letters, then parses each string's run of
				// letters as a numeral.
				if (IsSetUp(NaturalComparerOptions.RomanNumbers) && Char.IsUpper(cx) && Char.IsUpper(cy)) {
					var lenToParseX = ix;
					while (lenToParseX < xs.Length && Char.IsLetter(xs[lenToParseX])) {
						lenToParseX += 1;
					}
					var lenToParseY = iy;
					while (lenToParseY < ys.Length && Char.IsLetter(ys[lenToParseY])) {
						lenToParseY += 1;
					}
					var rix = ParseRoman(xs.Substring(ix, lenToParseX - ix));
					var riy = ParseRoman(ys.Substring(iy, lenToParseY - iy));
					// If either run is not a numeral, it falls through to the normal character
					// comparison.
					if (rix != 0 && riy != 0) {
						if (rix != riy) {
							return rix.CompareTo(riy);
						}
						ix = lenToParseX - 1;
						iy = lenToParseY - 1;
						continue;
					}
				}
				// The numeric path runs when both sides hold a digit.
				if (Char.IsDigit(cx) && Char.IsDigit(cy)) {
					// get any leading zeros
					int zx = ix, zy = iy;
					while (zx < xs.Length && xs[zx] == '0')
						++zx;
					while (zy < ys.Length && ys[zy] == '0')
						++zy;

					int tx = zx, ty = zy, cmp = 0;

					// skip 'full' numeric comparison if both are zeroes
					if (tx != xs.Length || ty != ys.Length) {
						// compare the numbers at face value
						while (tx < xs.Length && Char.IsDigit(xs[tx])) {
							++tx;
						}
						while (ty < ys.Length && Char.IsDigit(ys[ty])) {
							++ty;
						}
						// Compares the significant digit counts: "a12" vs "a134" gives 2 - 3 = -1.
						if (0 != (cmp = (tx - zx) - (ty - zy)))
							return cmp;
						// With equal counts, the first differing digit decides: "15" vs "17" gives
						// '5' - '7' = -2.
						while (zx != tx) {
							if (0 != (cmp = xs[zx++] - ys[zy++]))
								return cmp;
						}

						// if everything is equal, see if there are any additional zeros
						if (0 != (cmp = ix - iy))
							return cmp;
					}

					// use leading zeros to break the tie, but keep going...
					if (0 == cmp)
						cmp = zy - zx;

					// Equals tx - 1, the last digit of the run, so the loop's ++ resumes after the
					// number.
					ix = zx + (tx - zx) - 1;
					iy = zy + (ty - zy) - 1;
				} else if (cx != cy && (hx = Char.ToUpperInvariant(cx)) != (hy = Char.ToUpperInvariant(cy))) {
					// perform general comparison
					var cmp = hx - hy;
					// hx and hy already differ, so "a" vs "B" gives 'A' - 'B' = -1.
					if (0 != cmp)
						return cmp;
				}
			}

			// at this point they are equal, unless one has more left!
			return xs.Length - ys.Length;
		}
	}
}

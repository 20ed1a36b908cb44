/*
 * Sixteen colours numbered 0 to 15 by declaration order, as the trailing comments show. Reordering
 * or inserting members changes each member's numeric value.
 */
namespace QuabeLor.RTB
{
	public enum RtfColor
	{
		Black,              // 00
		Maroon,             // 1
		Green,              // 2
		Olive,              // 3
		Navy,               // 4
		Purple,             // 5
		Teal,               // 6
		Gray,               // 7
		Silver,             // 8
		Red,                // 9
		Lime,               // 10
		Yellow,             // 11
		Blue,               // 12
		Fuchsia,            // 13
		Aqua,               // 14
		White               // 15
	}
}

/*
 * Three text positions; Left is zero, the default value.
 */
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace QuabeLor.Print
{
	public enum TextAlign
	{
		Left,
		Center,
		Right
	}
}

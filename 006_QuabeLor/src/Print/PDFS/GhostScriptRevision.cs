/*
 * Holds Ghostscript version data in two forms. GS_Revision has a sequential layout with raw string
 * pointers, and GhostScriptRevision has the same four fields using managed strings.
 */
using System;
using System.Runtime.InteropServices;

namespace QuabeLor.Print.PDFS
{
	/// <summary>
	/// Stores version information for the GhostScript DLL.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
	internal struct GS_Revision 
	{
		public IntPtr strProduct;
		public IntPtr strCopyright;
		public int intRevision;
		public int intRevisionDate;
	}

	public struct GhostScriptRevision
	{
		public string ProductInformation;
		public string CopyrightInformations;
		public int intRevision;
		public int intRevisionDate;
	}
}

using System.Runtime.InteropServices;

namespace QuabeLor.Print.Direct
{
	/// <summary>
	/// Used by StartDocPrinter and EngStartDocPort, specifies the document name, optional output file name, and data type
	/// </summary>
	public struct DOCINFO
	{
		/// <summary>
		/// Marshalled as wide strings to match the Unicode form of the native structure; field
		/// order must not change.
		/// </summary>
		[MarshalAs(UnmanagedType.LPWStr)]
		public string pDocName;
		[MarshalAs(UnmanagedType.LPWStr)]
		public string pOutputFile;
		[MarshalAs(UnmanagedType.LPWStr)]
		public string pDataType;
	}
}

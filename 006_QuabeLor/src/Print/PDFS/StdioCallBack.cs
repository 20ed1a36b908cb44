/*
 * Delegate taking a handle, a string pointer and a count, returning int.
 */
using System;

namespace QuabeLor.Print.PDFS
{
	public delegate int StdioCallBack(IntPtr handle, IntPtr strptr, int count);
}

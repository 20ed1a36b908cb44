/*
 * Base for barcode readers: Open, Close and both CompareBioID overloads default to doing nothing
 * or returning false, and subclasses report scanned cards, errors and debug text through the
 * protected raise helpers. isOpened is the open flag subclasses set and test.
 */
using System;

namespace QuabeLor.Hardware.BarCodeReader
{
	public class BarCodeReaderBase
	{
		public SerialPortOpenError OnOpenCommError;

		protected bool isOpened;

		public enum Errors { Open_COM_fail,	COM_read_error, COM_write_error }

		public virtual void Open() { }
		public virtual void Close() { }

		/// <summary>
		/// Returns the OnOpenCommError handler's answer, or false when none is attached, so a
		/// caller can use it to decide whether to retry an open.
		/// </summary>
		protected bool RaiseComOpenError(string port, Exception ex) { if (OnOpenCommError != null) return OnOpenCommError(port, ex); return false; }

		public virtual bool CompareBioID(string ID1, string ID2) { return false; }
		public virtual bool CompareBioID(byte[] ID1, byte[] ID2) { return false; }

		#region On_Card Event
		public delegate void EventCardReaded(Card card);
		public event EventCardReaded OnCardReaded;
		protected void RaiseCardReaded(Card card) { if (OnCardReaded != null)OnCardReaded(card); }
		#endregion

		#region On_Error Event
		public delegate void EventError(Errors error);
		public event EventError OnError;
		protected bool Error(Errors error) { Debug("Error: " + error.ToString()); if (OnError != null) OnError(error); return false; }
		#endregion

		#region On_Debug_Event
		public delegate void EventDebug(string msg);
		public event EventDebug OnDebug;
		protected void Debug(string msg) { if (OnDebug != null) OnDebug(msg); }
		#endregion


	}
}

/*
 * Drives a serial barcode reader by polling. Open creates and configures the SerialPort once,
 * opens it, discards bytes already waiting and starts a 500 ms timer whose tick calls the virtual
 * ReadCard. Subclasses shape the port through ConfigPort and read through the protected helpers or
 * the SP property. Close clears isOpened under a lock on Timer1, the same lock the tick takes
 * before restarting the timer, so a tick in progress can't turn polling back on after Close.
 */
using System;
using System.IO.Ports;
using System.Timers;
using QuabeLor.Hardware.CardReaders;

namespace QuabeLor.Hardware.BarCodeReader
{
	public class BarCodeReaderSerial : BarCodeReaderBase
	{
		private Timer TimerReconect;
		private SerialPort sp;
		protected string port;
		protected Timer Timer1;
		protected SerialBuffer buf = new SerialBuffer();
		private bool IsComConfig = false;

		public BarCodeReaderSerial(string port)
		{
			this.port = port;
			Timer1 = new Timer();
			Timer1.Interval = 500;
			Timer1.Elapsed += new ElapsedEventHandler(Timer1_Elapsed);
			Timer1.Enabled = false;
			TimerReconect = new Timer();
			TimerReconect.Interval = 2500;
			TimerReconect.Elapsed +=new ElapsedEventHandler(TimerReconect_Elapsed);
			TimerReconect.AutoReset = true;
		}

		private void TimerReconect_Elapsed(object sender, ElapsedEventArgs e)
		{
			TimerReconect.Enabled = false;
            Open();
		}

		protected void SetDtr(bool enable)
		{
            if(sp != null)
			    sp.DtrEnable = enable;
		}

		protected bool IsOpen()
		{
            if(sp != null)
			    return sp.IsOpen;
            return false;
		}

		protected int BytesToRead()
		{
            if (sp != null)
			    return sp.BytesToRead;
            return 0;
		}

		/// <summary>
		/// Returns 0 when the port is closed or the read throws; the error event fires only if the
		/// port is still open, so a read cut off by Close stays silent. Write follows the same
		/// rule.
		/// </summary>
		protected byte ReadByte()
		{
			if (!IsOpen()) return 0;
			try { return (byte)sp.ReadByte(); }
			catch
			{
				if (IsOpen()) Error(Errors.COM_read_error);
				return 0;
			}
		}
		protected void Write(byte b)
		{
			if (!IsOpen()) return;
			try { sp.Write(new byte[] { b }, 0, 1); }
			catch (Exception)
			{
				if (IsOpen()) Error(Errors.COM_write_error);
			}
		}

		public SerialPort SP { get { return sp; } }

		private void ConfigCom()
		{
			// The flag is set first and sp is created only while null, so ConfigPort runs once per
			// instance, even across Close and a later reopen.
			IsComConfig = true;
			if (sp != null) return;
			sp = new SerialPort(port);
			ConfigPort(sp);
		}

        protected virtual void ConfigPort(SerialPort sp)
		{
		}

		private void ClearSerial()
		{
			while (sp.BytesToRead > 0) sp.ReadByte();
		}

		#region OPEN/CLOSE
		public override void Open()
		{
 			base.Open();
			if (isOpened) return;
			while (true)
			try
			{
				if (!IsComConfig) ConfigCom();
				Debug("OPEN");
				sp.Open();
				// Reads and drops everything already in the receive buffer, so the first poll
				// starts from an empty buffer.
				ClearSerial();
				Timer1.Enabled = true;
				isOpened = true;
				return;
			}
			catch (Exception ex)
			{
				// While the handler returns true the open is retried here, in a loop.
				if (!RaiseComOpenError(port, ex)) return;
			}
		}

		public override void Close()
		{
			base.Close();
			if (!isOpened) return;
			lock (Timer1) isOpened = false;
			try
			{
				Timer1.Enabled = false;
				sp.Close();
				Debug("CLOSE");
			}
			catch { }
		}
		#endregion



		/// <summary>
		/// The timer is stopped during the read so a slow read can't overlap with the next tick;
		/// it restarts only while the reader is still open.
		/// </summary>
		private void Timer1_Elapsed(object sender, ElapsedEventArgs e)
		{
			Timer1.Enabled = false;
			ReadCard();
			lock (Timer1) if (isOpened) Timer1.Enabled = true;
		}

		public virtual void ReadCard()
		{

		}
	}
}

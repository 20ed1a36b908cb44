/*
 * Reads fingerprints from a scanner SDK by polling. Open initialises the scanner manager, creates
 * a matcher, reports each scanner serial and, when the application asks, checks each serial before
 * starting a 200 ms poll. Each poll captures from the first scanner with a finger on it, extracts
 * a 384-byte template and raises a card event with the template, image and quality. The matcher
 * serves CompareBioID and CompareListBio, which return false or 0 until it exists.
 */
using System;
using System.Text;
using System.Timers;
using QuabeLor.Applications;
using System.ComponentModel;
using Suprema;
using System.Drawing;
using QuabeLor.Applications.Hard;

namespace QuabeLor.Hardware.CardReaders
{
	public class BioMini : CardReaderBase, ISynchronizeInvoke
	{
		public delegate void EventTerminalInformation(string info);
		public event EventTerminalInformation OnTerminalInformation;
		protected void RaiseTerminalInformation(string info) { if (OnTerminalInformation != null) OnTerminalInformation(info); }

		protected Timer pooling;
		protected Timer reconnect;
		protected Timer readtimeout;
		private UFScanner sc;
		private UFScannerManager usaner;
		private UFMatcher m_Matcher;

		private bool closing = false;
		private object pesquisa = new Object();
		
		public BioMini()
		{
			usaner = new UFScannerManager(this);
			pooling = new Timer(200);
			pooling.Elapsed += new ElapsedEventHandler(pooling_Elapsed);
			pooling.Enabled = false;
			readtimeout = new Timer(2000);
			readtimeout.Elapsed += new ElapsedEventHandler(readtimeout_Elapsed);
		}

		/// <summary>
		/// Fires 2 s after a capture starts and aborts it, so a stalled capture can't hold the poll
		/// lock indefinitely.
		/// </summary>
		void readtimeout_Elapsed(object sender, ElapsedEventArgs e)
		{
			readtimeout.Enabled = false;
			if (sc != null)
				sc.AbortCapturing();
		}

		void reconnect_Elapsed(object sender, ElapsedEventArgs e)
		{
			reconnect.Enabled = false;
			if (!IsSensorOn())
				Close();
			Open();
		}

		private bool IsSensorOn()
		{
			if (usaner == null)
				return false;

			for (int i = 0; i < usaner.Scanners.Count; i++)
			{
				if (usaner.Scanners[i].IsSensorOn)
					return true;
			}
			return false;
		}

		/// <summary>
		/// The timer is off while ReadFinger runs and is turned back on only if Close has not set
		/// closing.
		/// </summary>
		void pooling_Elapsed(object sender, ElapsedEventArgs e)
		{
			pooling.Enabled = false;
			ReadFinger();
			if (!closing)
				pooling.Enabled = true;
		}

		private void ReadFinger()
		{
			lock (pesquisa) //Prevent 2 tasks
			{
				byte[] _regTemplate = new byte[384];
				int _readTemplateSize = 0;
				int _quality = 0;
				int _imgsize = 0;
				sc = IsFingerOn();
				if (sc != null)
				{
					try
					{
						readtimeout.Enabled = true;
						sc.TemplateSize = 384;
						sc.DetectCore = false;

						// Clear, capture and extract must each return OK in turn; any other status
						// or an exception ends the attempt with no event, and finally always stops
						// the capture timeout.
						if (sc.ClearCaptureImageBuffer()== UFS_STATUS.OK)
						{
							if (sc.CaptureSingleImage()== UFS_STATUS.OK)
							{
								if (sc.Extract(_regTemplate, out _readTemplateSize, out _quality)== UFS_STATUS.OK)
								{
									Bitmap temp;
									sc.GetCaptureImageBuffer(out temp, out _imgsize);
									CardGetData(_regTemplate, temp, GetQualidade(_quality), _quality);
								}
							}
						}
					}
					catch (Exception) { }
					finally { readtimeout.Enabled = false; }
				}
			}
		}

		/// <summary>
		/// Maps the SDK quality score to a band: below 60 Baixa, 60 to 79 Normal, 80 and up Boa;
		/// e.g. 75 gives Normal.
		/// </summary>
		private QualidadeFinger GetQualidade(int qualidade)
		{
			if (qualidade < 60)
				return QualidadeFinger.Baixa;
			if (qualidade < 80)
				return QualidadeFinger.Normal;
			return QualidadeFinger.Boa;
		}

		/// <summary>
		/// Returns the first non-null scanner reporting a finger, or null when there is none, no
		/// manager exists or the SDK throws.
		/// </summary>
		private UFScanner IsFingerOn()
		{
			try
			{
				System.Diagnostics.Debug.WriteLine("BioMini IsFingerOn");
				if (usaner == null)
					return null;
				for (int x = 0; x < usaner.Scanners.Count; x++)
				{
					if ((usaner.Scanners[x] != null) && (usaner.Scanners[x].IsFingerOn))
						return usaner.Scanners[x];
				}
				return null;
			}
			catch
			{
				return null;
			}
		}

 		public override void Open()
		{
			if (isOpened) return;
			closing = false;
			// If Init fails, nothing is started and isOpened stays false.
			if (usaner.Init() == UFS_STATUS.OK)
			{
				m_Matcher = new UFMatcher();
				m_Matcher.SecurityLevel = 6; // try  Two or Three if false reject happens to often
				m_Matcher.FastMode = true;
				for (int x = 0; x < usaner.Scanners.Count; x++)
				{
					RaiseTerminalInformation(usaner.Scanners[x].Serial);
				}
				if (MioApplicationBase.Instance != null && MioApplicationBase.Instance.PrecisaValidacaoHardware)
				{
					for (int i = 0; i < usaner.Scanners.Count; i++)
					{
						// Each scanner serial, behind a fixed prefix, must pass the application's
						// hardware check; a single failure stops Open before polling starts.
						if (!MioApplicationBase.Instance.IsValidoHardware("<HARDWARE_KEY_SALT>" + usaner.Scanners[i].Serial))
						{
							Close();
							return;
						}
					}
				}
				pooling.Enabled = true;
                isOpened = true;
			}
		}

		/// <summary>
		/// Two lowercase hex digits per byte: {0x0A, 0xFF} gives "0aff".
		/// </summary>
		public static string ToHexString(byte[] ba)
		{
			StringBuilder hex = new StringBuilder(ba.Length * 2);
			foreach (byte b in ba)
				hex.AppendFormat("{0:x2}", b);
			return hex.ToString();
		}

		/// <summary>
		/// Initialises the manager, takes the first scanner's serial and returns the MD5 hash of
		/// the fixed prefix plus that serial, encoded as UTF-16 and written as lowercase hex. It
		/// uninitialises afterwards and returns an empty key and serial when Init fails.
		/// </summary>
		public string GetKey(out string serial)
		{
			if (usaner.Init() == UFS_STATUS.OK)
			{
				m_Matcher = new UFMatcher();
				m_Matcher.SecurityLevel = 6; // try  Two or Three if false reject happens to often
				m_Matcher.FastMode = true;
				using (System.Security.Cryptography.MD5 md5Hash = System.Security.Cryptography.MD5.Create())
				{
					serial = usaner.Scanners[0].Serial;
					string keybio = ToHexString(md5Hash.ComputeHash(Encoding.Unicode.GetBytes("<HARDWARE_KEY_SALT>" + usaner.Scanners[0].Serial)));
					usaner.Uninit();
					return keybio;
				}
			}
			else
			{
				serial = "";
				return "";
			}
		}

		public override void Close()
		{
			if (!isOpened) return;
			closing = true;
			pooling.Enabled = false;
			// Waits 400 ms after stopping the poll before uninitialising. isOpened clears only
			// when Uninit returns OK, so after a failed Uninit the reader still counts as open and
			// Open returns early.
			System.Threading.Thread.Sleep(400);
			if (usaner.Uninit() == UFS_STATUS.OK)
			{
				isOpened = false;
			}
		}

		public void CardGetData(byte[] _serial, Image imagem, QualidadeFinger qf, int qualidade)
		{
			RaiseCardReaded(new Card(_serial, imagem, qf, qualidade));
		}

		public override bool CompareBioID(byte[] ID1, byte[] ID2)
		{
			bool MatchResult = false;
			if (m_Matcher == null)
				return MatchResult;
			m_Matcher.Verify(ID1, 384, ID2, 384, out MatchResult);
			return MatchResult;
		}

		public override long CompareListBio(byte[] ID1, int size, FPIList lista)
		{
			int count,id;
            bool ok;
			int[] size1 = new int[50];
			int bufSize;
			int[] cBuf = new int[50];
			byte[][] templates;

			templates = new byte[50][];
			for (int i = 0; i < 50; i++)
			{
				templates[i] = new byte[384];
			}
			id = 0;
			count = 0;
			bufSize = 0;

			if (m_Matcher == null)
				return 0;
			
			ok = true;
			while (ok)
			{
				// Templates are fetched in batches of up to 50, starting at offset count (0, 50,
				// 100, ...). A batch with bufSize 0 ends the search with 0, and so does any
				// non-zero matcher status.
				lista.GetNetByIndex(ref templates, ref size1, ref bufSize, count, ref cBuf);
				if (bufSize == 0)
					return 0;

				UFM_STATUS ret = m_Matcher.IdentifyMT(ID1, size, templates, size1, bufSize, 5000, out id);
				if (ret != 0)
				{
					return 0;
				}
				// A non-negative id is the match's index within the current batch, and cBuf at
				// that index is the value returned.
				if (id >= 0)
				{
					FPIList.GuardarLog("Identifiquei o " + id.ToString() + "|" + ID1[0].ToString() + "|" + ID1[1].ToString());
					ok = false;
				}
				count += 50;
			}
            return cBuf[id];
		}

		public IAsyncResult BeginInvoke(Delegate method, object[] args)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public object EndInvoke(IAsyncResult result)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public object Invoke(Delegate method, object[] args)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public bool InvokeRequired
		{
			get { throw new Exception("The method or operation is not implemented."); }
		}
	}
}

/*
 * Polls USB card readers every 100 ms once Open finds mpusbapi.dll beside the executing assembly;
 * without that file, Open does nothing. Each tick asks every attached device for IDs in the chosen
 * mode and raises a card event for each reply other than "\0".
 */
using System.Threading;
using System.Timers;
using System.IO;
using System.Reflection;

namespace QuabeLor.Hardware.CardReaders
{
	public class MioFare : CardReaderBase
	{
		public enum TipoMioFare { Mifare, Mio_125 };

		private Mutex mutex;
		private System.Timers.Timer poolingTimer;
		private const int PoolingInterval = 100;
		private TipoMioFare _tipo;
		private bool Closing;

		public MioFare(TipoMioFare tipo)
		{
			mutex = new Mutex();
			_tipo = tipo;
			poolingTimer = new System.Timers.Timer(PoolingInterval);
			poolingTimer.AutoReset = true;
			poolingTimer.Elapsed += new ElapsedEventHandler(poolingTimer_Elapsed);
		}

		void poolingTimer_Elapsed(object sender, ElapsedEventArgs e)
		{
			string res = "";
			// The timer stays off during the poll. finally restarts it unless Close set Closing,
			// and any exception from the devices is swallowed so polling continues.
			poolingTimer.Enabled = false;
			try
			{
				int count = MioFareUsbHelper.GetDeviceCount();
				for (int i = 0; i < count; i++)
				{
					MioFareUsbHelper dev = new MioFareUsbHelper(i);
					res = "";
					if (_tipo == TipoMioFare.Mifare)
						res = dev.BurstGetMioIds();
					else
						res = dev.BurstGetMiniIds();

					if (res != "\0")
					{
						try
						{
							// Card events are raised under the mutex, one at a time.
							mutex.WaitOne();
							RaiseCardReaded(new Card(res));
							res = "\0";
						}
						finally
						{
							mutex.ReleaseMutex();
						}
					}
				}
			}
			catch
			{
			}
			finally
			{
				if (!Closing)
					poolingTimer.Enabled = true;
			}
		}

		public override void Open()
		{
			string appPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
			if (File.Exists(Path.Combine(appPath, "mpusbapi.dll")))
			{
				Closing = false;
				poolingTimer.Enabled = true;
				base.Open();
			}
		}

		public override void Close()
		{
			Closing = true;
			poolingTimer.Enabled = false;
			base.Close();
		}

		~MioFare()
		{
			poolingTimer.Enabled = false;
		}
	}
}

/*
 * Talks to one USB reader, picked by index, through the native mpusbapi.dll. Every exchange opens
 * an OUT and an IN pipe on the endpoint path, writes an ASCII command and/or reads a reply, then
 * closes both pipes, so no handle outlives a call. Replies are parsed by their length or by the
 * position of the first '?' byte, and "\0" is the "no data" answer callers test for.
 */
using System;
using System.Runtime.InteropServices;

namespace QuabeLor.Hardware.CardReaders
{
	public class MioFareUsbHelper
	{
		/// <summary>
		/// ChangeDisplayMode and ChangeMode take their value through string.Format at {0}; all
		/// three commands end in '?'.
		/// </summary>
		public const string ChangeDisplayMode = "%X{0}0?";
		public const string Pool4IDs = "%I?";
		public const string ChangeMode = "%O0{0}0?";

		/// <summary>
		/// Filter string passed to the native calls to find matching devices.
		/// </summary>
		public const string Vid_Pid = "vid_04d8&pid_000c";
		public const string InPipePath = "\\MCHP_EP1";
		public const string OutPipePath = "\\MCHP_EP1";

		private enum MP_MODE
		{
			MP_WRITE = 0,
			MP_READ = 1
		}

		private IntPtr myOutPipe;
		private IntPtr myInPipe;

		[DllImport("mpusbapi.dll", EntryPoint = "_MPUSBGetDLLVersion")]
		static extern int _MPUSBGetDLLVersion();
		[DllImport("mpusbapi.dll", EntryPoint = "_MPUSBGetDeviceCount")]
		static extern int _MPUSBGetDeviceCount(byte[] array);
		[DllImport("mpusbapi.dll", EntryPoint = "_MPUSBOpen")]
		static extern IntPtr _MPUSBOpen(UInt32 instance,
										string pVID_PID,
										string pEP,
										UInt32 dwDir,
										UInt32 dwReserved);

		[DllImport("mpusbapi.dll", EntryPoint = "_MPUSBWrite")]
		static extern UInt32 _MPUSBWrite(IntPtr a,
										 byte[] b,
										 UInt32 c,
										 ref UInt32 d,
										 UInt32 e);

		[DllImport("mpusbapi.dll", EntryPoint = "_MPUSBRead")]
		static extern UInt32 _MPUSBRead(IntPtr a,
										byte[] b,
										UInt32 c,
										ref UInt32 d,
										UInt32 e);

		[DllImport("mpusbapi.dll", EntryPoint = "_MPUSBReadInt")]
		static extern UInt32 _MPUSBReadInt(IntPtr a,
										   byte[] b,
										   UInt32 c,
										   UInt32[] d,
										   UInt32 e);

		[DllImport("mpusbapi.dll", EntryPoint = "_MPUSBClose")]
		static extern bool _MPUSBClose(IntPtr a);


		private int selection = 0;
		/// <summary>
		/// Static and shared by all instances; GetDeviceCount fills it on first use if no instance
		/// was built.
		/// </summary>
		private static byte[] vid_pid;
		private byte[] out_pipe;
		private byte[] in_pipe;
        

		public MioFareUsbHelper(int Selection)
		{
			Init();			
			out_pipe = System.Text.Encoding.ASCII.GetBytes(OutPipePath);
			in_pipe = System.Text.Encoding.ASCII.GetBytes(InPipePath);			
			selection = Selection;
		}

		private static void Init()
		{
			// Init members
			vid_pid = System.Text.Encoding.ASCII.GetBytes(Vid_Pid);
		}

		private void OpenPipes()
		{
			// Direction 0 (MP_WRITE) opens the write pipe and 1 (MP_READ) the read pipe, both on
			// the same endpoint path, for the device at index selection.
			myOutPipe = _MPUSBOpen((uint)selection, Vid_Pid, OutPipePath, 0, 0);
			myInPipe = _MPUSBOpen((uint)selection, Vid_Pid, InPipePath, 1, 0);
		}

		private void ClosePipes()
		{
			_MPUSBClose(myOutPipe);
			_MPUSBClose(myInPipe);
		}

		/// <summary>
		/// Writes SendLength bytes, then reads up to ReceiveLength bytes, each with a 70 ms
		/// timeout; only a return of 1 from each native call counts as success. The count actually
		/// received is not passed back, unlike the ref overload below.
		/// </summary>
		public bool SendReceivePacket(byte[] SendData, uint SendLength, byte[] ReceiveData, uint ReceiveLength)
		{
			uint writetimeout = 70;
			uint readtimeout = 70;
			OpenPipes();
			
			// Send data
			if (_MPUSBWrite(myOutPipe, SendData, SendLength, ref SendLength, writetimeout) == 1)
			{
				// Receive data
				if (_MPUSBRead(myInPipe, ReceiveData, ReceiveLength, ref ReceiveLength, readtimeout) == 1)
				{
					ClosePipes();
					return true;
				}
			}
			
			ClosePipes();
			return false;
		}
		

		
		/// <summary>
		/// Same exchange, but ReceiveLength is updated with the number of bytes read, which
		/// Poll4Ids and the mode commands check.
		/// </summary>
		private bool SendReceivePacket(byte[] SendData, uint SendLength, byte[] ReceiveData, ref uint ReceiveLength)
		{
			uint writetimeout = 70;
			uint readtimeout = 70;
			OpenPipes();
			bool ok = _MPUSBWrite(myOutPipe, SendData, SendLength, ref SendLength, writetimeout) == 1
				&& _MPUSBRead(myInPipe, ReceiveData, ReceiveLength, ref ReceiveLength, readtimeout) == 1;
			ClosePipes();
			return ok;
		}

		public int GetDLLVersion()
		{
			return _MPUSBGetDLLVersion();
		}
		
		public static int GetDeviceCount()
		{
			try
			{
				// A missing DLL or any other failure reports 0 devices.
				if (vid_pid == null) Init();
				return _MPUSBGetDeviceCount(vid_pid);
			}
			catch { return 0; }
		}
		
		public string Poll4Ids()
		{
			byte[] send_buf = new byte[64];
			byte[] receive_buf = new byte[64];
			int[] final_count = new int[10];
			final_count[0] = -1;
			uint ReceivedDataLength = 12;
			
			send_buf = System.Text.Encoding.ASCII.GetBytes(Pool4IDs);

			// Only a 12-byte reply carries an ID: bytes 3 to 10 become an 8-character string. A
			// 4-byte reply, any other length or a failed exchange returns "\0".
			if (SendReceivePacket(send_buf , 3, receive_buf, ref ReceivedDataLength))
			{
				// Copy data from the receive_buf up to first and String.
				if (ReceivedDataLength == 12)
				{
					string ID = "";
					for (int x = 3; x < ReceivedDataLength - 1; x++)
					{
						ID = ID + ((char)receive_buf[x]).ToString();
					}
					
					return ID;
				}
				else if (ReceivedDataLength == 4)
				{
					return "\0";
				}
			}
			return "\0";
		}
		
		public string ChangeMoo(Modes Moo)
		{
			byte[] send_buf = new byte[64];
			byte[] receive_buf = new byte[64];
			int[] final_count = new int[10];
			final_count[0] = -1;
			uint ReceivedDataLength = 4;
			
			send_buf = System.Text.Encoding.ASCII.GetBytes( string.Format(ChangeMode , Moo));
			

			// On a 4-byte reply, returns byte 2 as a one-character string; otherwise returns "\0".
			if (SendReceivePacket(send_buf , (uint)send_buf.Length , receive_buf , ref ReceivedDataLength))
			{
				// Copy data from the receive_buf up to first and String.
				if (ReceivedDataLength == 4)
				{
					string ID = "";
					ID = ID + ((char)receive_buf[2]).ToString();
					return ID;
				}
				else if (ReceivedDataLength == 4)
				{
					return "\0";
				}
			}
			return "\0";
		}
		
		/// <summary>
		/// Array buf is Max bytes Is 64 bytes!
		/// </summary>
		public string BurstGetMioIds()
		{	
			byte[] receive_buf = new byte[64];
			uint ReceivedDataLength = 30;// Tam arbitrario. Para nao bloquear enquanto nao houver nada para  ler
			
			// Reads without sending a command. With the first '?' at index 15, bytes 3 to 12 (15 -
			// 5 = 10 characters) are returned; no '?', or one before index 5, gives "\0".
			if (ReceivePacket(receive_buf, ReceivedDataLength))
			{
				// Copy data from the receive_buf up to first and String.
                int fim = GetFinal(receive_buf);
                if (fim == -1 || fim - 5 < 0)
                    return "\0";
				return System.Text.Encoding.ASCII.GetString(receive_buf, 3 , fim - 5);
			}
			else
				return "\0";
		}
		
		/// <summary>
		/// Array buf is Max bytes Is 64 bytes!
		/// </summary>
		public string BurstGetMiniIds()
		{	
			byte[] receive_buf = new byte[64];
			uint ReceivedDataLength = 30;// Tam arbitrario. Para nao bloquear enquanto nao houver nada para  ler

			// Same parsing as BurstGetMioIds; the two differ only in name.
			if (ReceivePacket(receive_buf, ReceivedDataLength))
			{
				// Copy data from the receive_buf up to first and String.
                int fim = GetFinal(receive_buf);
                if (fim == -1 || fim - 5 < 0)
                    return "\0";

                return System.Text.Encoding.ASCII.GetString(receive_buf, 3, fim - 5);
			}
			else
				return "\0";
		}

		/// <summary>
		/// Scans the whole 64-byte buffer for the first 0x3F ('?') and returns its index, or -1 if
		/// there is none; bytes beyond the reply are still 0 from allocation.
		/// </summary>
		private int GetFinal(byte[] receive_buf)
		{
		    for (int i = 0; i < receive_buf.Length; i++)
            {
                if (receive_buf[i] == 0x3F)
                    return i;
            }
            return -1;
        }
		
		/// <summary>
		/// Returns byte 1 of a 4-byte reply, 5 for a reply of any other length and 6 when the
		/// exchange fails.
		/// </summary>
		public int ChangeSerialDisplayMode(int mode)
		{
			byte[] send_buf = new byte[64];
			byte[] receive_buf = new byte[64];
			
			int IsCommandSplit = -1; 
			uint ReceivedDataLength  = 4;
			
			//convert "display mode"  variable to  String 
			//and use the  String to assign a command to "send_data"  variable 
			send_buf = System.Text.Encoding.ASCII.GetBytes(string.Format(ChangeDisplayMode , mode));
			
			//  Send data to device and receive back *********
			if (SendReceivePacket(send_buf,(uint)send_buf.Length,receive_buf,ref ReceivedDataLength))
			{
				if (ReceivedDataLength == 4)
				{
					IsCommandSplit = (int)receive_buf[1];
					return IsCommandSplit;
				}
				IsCommandSplit = 5;
			}
			else
				IsCommandSplit = 6;
			
			return IsCommandSplit;
		}
		
		
		
		/// <summary>
		/// Returns true if it can get a receipt
		/// </summary>
		public bool ReceivePacket(byte[] ReceiveData, uint ReceiveLength)
		{
			uint time_out = 90;
			// mrl keeps the requested size because ReceiveLength is passed by ref and receives the
			// byte count actually read; a 90 ms timeout limits the wait.
			uint mrl = ReceiveLength;
			OpenPipes();

            if (_MPUSBRead(myInPipe, ReceiveData, mrl, ref ReceiveLength, time_out) == 1)
			{
                ClosePipes();
                return true;
			}
			else
			{
                ClosePipes();
                return false;
			}
		}
	}
}

/*
 * Parses one length-prefixed frame string into its sync, length, command, data and a trailing
 * two-byte check value; the constructor decodes once and Result reports Ok or Invalid.
 */
using System;

namespace QuabeLor.Hardware.NoteReaders.JCM.Results
{
	internal class AcceptorFrame
	{
		public enum Results
		{
			Ok,
			CrcError,
			Invalid
		}
		
		private byte sync;
		private byte _lng;
		private byte _cmd;
		private byte[] _data;
		private UInt16 crc;
		
		private Results _result = Results.Invalid;
		
		internal AcceptorFrame(string frame)
		{
		    _result = DecodeFrame(frame);
		}

		private Results DecodeFrame(string frame)
		{
			if(frame == null || frame.Length < 5)
                return Results.Invalid;

            if (frame[1] < 5 || frame[1] > frame.Length)
                return Results.Invalid;

            sync = (byte)frame[0];
			_lng = (byte)frame[1];
			_cmd = (byte)frame[2];
			// With a length of 7 the check value is frame[5]*256 + frame[6] and the data is
			// frame[3..4], because sync, length, command and the two check bytes take 5 of the 7.
			crc = (UInt16)(frame[_lng-2] * 256 + frame[_lng-1]);
			_data = new byte[_lng-5];
			for (int i = 0; i < (_lng - 5); i++)
				_data[i] = (byte)frame[i+3];
		    return Results.Ok;
		}

		internal Results Result
		{
			get { return _result; }
		}

		public byte Length { get { return _lng; } }
		public byte cmd { get { return _cmd; } }

		public byte[] Data { get { return _data; } }
	}
}

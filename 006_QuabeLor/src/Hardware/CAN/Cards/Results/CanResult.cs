/*
 * Wraps the outcome of a CAN exchange: a result code, a type and, by type, either raw frame data,
 * a parsed version or a parsed status. Only the internal factories build instances; the
 * frame-based ones return Ok with type Normal, Versao or Status, while TimeOut and Error carry
 * type None and no payload. Data stays empty unless the result was built from a plain frame.
 */
using System;
using QuabeLor.Hardware.CAN.Networks;

namespace QuabeLor.Hardware.CAN.Cards.Results
{
	public class CanResult
	{
		public enum Results { Ok, Timeout, Error };
		public enum Tipos { None, Normal, Versao, Status };
		private Tipos _tipo;
		private CanVersionResult _version;
		private CanStatusResult _status;
		private Results _result = Results.Error;
		private string _data = "";


		internal CanResult(Results result, Tipos tipo)
		{
			_result = result;
			_tipo = tipo;
		}

		public Results Result
		{
			get { return _result; }
		}

		public bool Ok
		{
			get { return (_result == Results.Ok); }
		}

		public Tipos Tipo
		{
			get { return _tipo; }
		}

		public string Data
		{
			get { return _data; }
		}


		public CanVersionResult Version
		{
			get { return _version; }
		}

		public CanStatusResult Status
		{
			get { return _status; }
		}

		public override string ToString()
		{
			string s;

			// Example: a Normal result with data "AB" gives "Can Result:Ok Tipo:Normal Frame:AB";
			// the version and status parts are appended only when set.
			s = "Can Result:" + _result.ToString();
			s += " Tipo:" + _tipo.ToString();
			if (_tipo == Tipos.Normal)
				s += " Frame:" + _data;
			if (_version != null)
				s += " (Version:" + _version.ToString() + ")";
			if (_status != null)
				s += " (Status:" + _status.ToString() + ")";

			return s;
		}

		internal static CanResult FromFrame(CanFrame frame)
		{
			CanResult res = new CanResult(Results.Ok, Tipos.Normal);
			res._data = frame.Data;
			return res;
		}

		internal static CanResult FromFrameVersion(CanVersionResult version)
		{
			CanResult res = new CanResult(Results.Ok, Tipos.Versao);
			res._version = version;
			return res;
		}

		internal static CanResult FromFrameStatus(CanStatusResult status)
		{
			CanResult res = new CanResult(Results.Ok, Tipos.Status);
			res._status = status;
			return res;
		}

		/// <summary>
		/// Unlike FromFrameVersion, this parses the version out of the frame itself;
		/// FromFrameStatus1 does the same for status.
		/// </summary>
		internal static CanResult FromFrameVersion1(CanFrame frame)
		{
			CanResult res = new CanResult(Results.Ok, Tipos.Versao);
			res._version = CanVersionResult.FromFrame(frame);
			return res;
		}

		internal static CanResult FromFrameStatus1(CanFrame frame)
		{
			CanResult res = new CanResult(Results.Ok, Tipos.Status);
			res._status = CanStatusResult.FromFrame(frame);
			return res;
		}

		internal static CanResult TimeOut()
		{
			CanResult res = new CanResult(Results.Timeout, Tipos.None);
			return res;
		}

		internal static CanResult Error()
		{
			CanResult res = new CanResult(Results.Error, Tipos.None);
			return res;
		}


	}
}

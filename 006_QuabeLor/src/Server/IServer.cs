using System;

namespace QuabeLor.Server
{
	/// <summary>
	/// LastKeepAlive lets a supervisor tell whether the module is still alive by how old the last
	/// message is.
	/// </summary>
	public interface IServer
	{
		/// <summary>
		/// Control message arrival
		/// </summary>
		DateTime LastKeepAlive
		{
			// Read only; the module updates it each time a message arrives.
			get;
		}
		/// <summary>
		/// Init server module
		/// </summary>
		bool Start();
		/// <summary>
		/// Stop server module
		/// </summary>
		void Stop();
	}
}

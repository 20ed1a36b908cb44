using System.Collections.Generic;

namespace QuabeLor.Network
{
	/// <summary>
	/// Os computadores encontrados na rede local.
	/// </summary>
	public class NetworkTerminalList : List<NetworkTerminal>
	{
	}
}

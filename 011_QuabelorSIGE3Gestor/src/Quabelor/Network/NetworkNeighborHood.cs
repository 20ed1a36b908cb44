using System;
using System.IO;
using System.Net;

namespace QuabeLor.Network
{
	/// <summary>
	/// Vizinhança de rede: este computador e os vizinhos que o sistema conhece (tabela ARP, /proc/net/arp),
	/// com o nome dado pelo DNS quando o há.
	/// </summary>
	public static class NetworkNeighborHood
	{
		public static NetworkTerminalList GetNetworkNeighborwood()
		{
			NetworkTerminalList list = new NetworkTerminalList();
			NetworkTerminal me = new NetworkTerminal();
			me.Name = Dns.GetHostName();
			me.Comments = "";
			me.TerminalTipo = NetworkTerminal.TerminalTipos.PC;
			list.Add(me);
			if (!File.Exists("/proc/net/arp"))
				return list;
			string[] linhas = File.ReadAllLines("/proc/net/arp");
			// A primeira linha é o cabeçalho; a primeira coluna é o IP do vizinho.
			for (int i = 1; i < linhas.Length; i++)
			{
				string[] c = linhas[i].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
				if (c.Length == 0) continue;
				NetworkTerminal t = new NetworkTerminal();
				t.IP = c[0];
				t.Name = c[0];
				try { t.Name = Dns.GetHostEntry(c[0]).HostName; } catch { }
				t.Comments = "";
				t.TerminalTipo = NetworkTerminal.TerminalTipos.Unknown;
				list.Add(t);
			}
			return list;
		}
	}
}

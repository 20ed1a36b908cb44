/*
 * Wraps ping and DNS lookups in static helpers that report problems as strings and never let
 * exceptions escape. PingToIp sends one ICMP echo, turns the reply status into a localized message
 * and sets an out flag. The two DNS helpers convert between host names and addresses, and return
 * an empty string when a lookup fails.
 */
using System;
using System.Net;
using System.Net.NetworkInformation;
using QuabeLor.Strings;

namespace QuabeLor.Network
{
	public class IP
	{
		public static string PingToIp(string IP, out bool success)
		{
			// Set before the try, so every failure path, including exceptions, leaves success
			// false.
			success = false;
			try
			{
				Ping ping = new Ping();
				PingReply pingReply = ping.Send(IP);
				switch (pingReply.Status)
				{
				case IPStatus.Success:
					success = true;
					return MioResources.AcessoEnderecoEfectuadoComSucesso;
				case IPStatus.DestinationNetworkUnreachable:
					return MioResources.RedeInatingivel;
				case IPStatus.DestinationPortUnreachable:
					return MioResources.PortaIndisponivel;
				case IPStatus.DestinationProtocolUnreachable:
					return MioResources.NaoPermitidoPoliticaSegurancaSistema;
				case IPStatus.DestinationUnreachable:
				case IPStatus.DestinationHostUnreachable:
					return MioResources.DestinoInatingivel;
				case IPStatus.HardwareError:
					return MioResources.ErroHardware;
				case IPStatus.BadDestination:
					return MioResources.MauDestino;
				case IPStatus.TimedOut:
					return MioResources.OcorreuUmTimeOut;
				case IPStatus.TimeExceeded:
					return MioResources.TempoExcedido;
				case IPStatus.TtlExpired:
					return MioResources.TTLExpirado;
				default:
					// Any unlisted status gets the same generic text as a thrown exception.
					return MioResources.Erro + " - " + MioResources.ImpossivelComunicarIPEspecificado;
				}
			}
			catch
			{
				return MioResources.Erro + " - " + MioResources.ImpossivelComunicarIPEspecificado;
			}
		}

		public static string GetIpByMachineName(string MachineName)
		{
			try
			{
				IPHostEntry hostname;
                hostname = Dns.GetHostEntry(MachineName);

				if (hostname != null && hostname.AddressList.Length > 0)
				{
					for (int i = 0; i < hostname.AddressList.Length; i++)
					{
						if (!hostname.AddressList[i].IsIPv6LinkLocal)
						{
							return hostname.AddressList[i].ToString();
                        }
					}

					return "";
				}
				else
				{
					return hostname.AddressList[0].ToString();
				}
			}
			catch
			{
				return "";
			}
		}

		public static string GetMachineNameByIp(string Hostip)
		{
			var _hostip = Hostip;

			try
			{
				var _hostname = Dns.GetHostEntry(_hostip.Replace(",", "."));
				if (_hostname.AddressList.Length > 0)
				{
					return _hostname.HostName;
				}
			}
			catch { }

			return "";
		}
	}
}

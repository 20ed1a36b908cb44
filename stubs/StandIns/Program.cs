// Starts one stand-in of stubs/ on this machine, to try a service or a scheduled integration by hand:
//   mono StandIns.exe NOME [FICHEIRO]
// NOME: placa (an mXS board, stubs/Mxs), vending (a vending machine, stubs/Vending), can (a CAN network, stubs/Can),
// leitor (a posto's card reader, stubs/Leitor), multibanco, ua, primavera, e360, drarafen, reap, sap, brateria, apiad,
// selviria, ifthenpay, sigarra, ixlavan, mbway (the services of stubs/Multibanco, UA, Primavera, E360, Drarafen, REAP, SAP,
// BRATERIA, APIAD, SELVIRIA, IfThenPay, SIGARRA, IXLAVAN, MBWay). FICHEIRO (JSON): "Porto", the port it listens on (none or 0: a free one; the CAN
// network has none), and the data it answers by the names of the stand-in's fields (users, pupils, machines, ...).
// Then one command a line, each answered on the next: placa "passar SERIAL" (a card read: the service's answer) and
// "pedir TRAMA" (any frame of the board, e.g. a copier's card read aA1SERIALP, a copy c10P, the end c0); vending
// "comprar SERIAL PIN PRODUTO PRECO"; leitor "passar SERIAL"; can "passar REDE PLACA CARTAO" (the card's bytes in hex); the services "ver"
// (their data and what they were sent); "sair" ends.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using QuabeLor.Stubs.APIAD;
using QuabeLor.Stubs.BRATERIA;
using QuabeLor.Stubs.Can;
using QuabeLor.Stubs.Drarafen;
using QuabeLor.Stubs.E360;
using QuabeLor.Stubs.IfThenPay;
using QuabeLor.Stubs.IXLAVAN;
using QuabeLor.Stubs.MBWay;
using QuabeLor.Stubs.Multibanco;
using QuabeLor.Stubs.Mxs;
using QuabeLor.Stubs.Primavera;
using QuabeLor.Stubs.REAP;
using QuabeLor.Stubs.SAP;
using QuabeLor.Stubs.SELVIRIA;
using QuabeLor.Stubs.SIGARRA;
using QuabeLor.Stubs.UA;
using QuabeLor.Stubs.Vending;

namespace QuabeLor.Stubs
{
    static class Program
    {
        static int Main(string[] args)
        {
            JObject dados = args.Length > 1 ? JObject.Parse(File.ReadAllText(args[1])) : new JObject();
            int porto = dados["Porto"] == null ? 0 : (int)dados["Porto"];
            dados.Remove("Porto");
            if (porto == 0)
            {
                var livre = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
                livre.Start();
                porto = ((System.Net.IPEndPoint)livre.LocalEndpoint).Port;
                livre.Stop();
            }
            IDisposable s;
            switch (args.Length > 0 ? args[0].ToLower() : "")
            {
                case "placa": s = new PlacaMxs(porto); break;
                case "vending": s = new MaquinaVending(porto); break;
                case "can": s = new PlacaCan(); break;
                case "leitor": s = new Leitor.LeitorRF(); break;
                case "multibanco": s = new MultibancoCentral(porto); break;
                case "ua": s = new ServicoUtilizadoresUA(porto); break;
                case "primavera": s = new ServicoPrimavera(porto); break;
                case "e360": s = new ServicoE360(porto); break;
                case "drarafen": s = new ServicoDrarafen(porto); break;
                case "reap": s = new ServicoREAP(porto); break;
                case "sap": s = new ServicoSAPAssiduidade(porto); break;
                case "brateria": s = new ServicoBRATERIA(porto); break;
                case "apiad": s = new ServicoAPIAD(porto); break;
                case "selviria": s = new ServicoSELVIRIA(porto); break;
                case "ifthenpay": s = new ServicoIfThenPay(porto); break;
                case "sigarra": s = new ServicoSIGARRA(porto); break;
                case "ixlavan": s = new ServicoIXLAVAN(porto); break;
                case "mbway": s = new ServicoMBWay(porto); break;
                default:
                    Console.Error.WriteLine("Uso: StandIns.exe placa|vending|can|multibanco|ua|primavera|e360|drarafen|reap|sap|brateria|apiad|selviria|ifthenpay|sigarra|ixlavan|mbway|leitor [FICHEIRO]");
                    return 1;
            }
            using (s)
            {
                JsonConvert.PopulateObject(dados.ToString(), s);
                Console.WriteLine(args[0] + " a correr em " + Onde(s));
                if (s is PlacaMxs || s is MaquinaVending)
                    new Thread(() =>
                    {
                        if (s is PlacaMxs ? ((PlacaMxs)s).EsperarLigacao(Timeout.Infinite) : ((MaquinaVending)s).EsperarLigacao(Timeout.Infinite))
                            Console.WriteLine("o serviço ligou-se");
                    }) { IsBackground = true }.Start();
                string linha;
                while ((linha = Console.ReadLine()) != null && linha.Trim() != "sair")
                {
                    string[] a = linha.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    if (a.Length == 0) continue;
                    try { Console.WriteLine(Comando(s, a)); }
                    catch (Exception ex) { Console.WriteLine("erro: " + ex.Message); }
                }
            }
            return 0;
        }

        static string Onde(object s)
        {
            if (s is PlacaMxs) return "127.0.0.1:" + ((PlacaMxs)s).Porto;
            if (s is MaquinaVending) return "127.0.0.1:" + ((MaquinaVending)s).Porto;
            if (s is PlacaCan) return ((PlacaCan)s).Porta;
            if (s is Leitor.LeitorRF) return ((Leitor.LeitorRF)s).Porta;
            return (string)s.GetType().GetProperty("Url").GetValue(s);
        }

        static string Comando(object s, string[] a)
        {
            PlacaMxs placa = s as PlacaMxs;
            MaquinaVending maquina = s as MaquinaVending;
            PlacaCan can = s as PlacaCan;
            // the first read of a card loads the service's rules: up to a minute, as the tests wait; a copier's end of
            // session (c0) has no answer
            if (placa != null && a[0] == "passar") return Acesso(placa.Passar(a[1], 60000), 3);
            if (placa != null && a[0] == "pedir") return placa.Pedir(a[1], a[1] == "c0" ? 0 : 60000) ?? (a[1] == "c0" ? "enviado" : "sem resposta");
            if (maquina != null && a[0] == "comprar")
            {
                decimal? saldo = maquina.Comprar(a[1], a[2], a[3], decimal.Parse(a[4], CultureInfo.InvariantCulture));
                return saldo == null ? "recusado" : "saldo " + saldo.Value.ToString("0.00", CultureInfo.InvariantCulture) + ", vendido " + a[3] + " por " + a[4];
            }
            if (s is Leitor.LeitorRF && a[0] == "passar") { ((Leitor.LeitorRF)s).Passar(a[1]); return "passou " + a[1]; }
            if (can != null && a[0] == "passar")
                return Acesso(can.Passar(int.Parse(a[1]), int.Parse(a[2]), Enumerable.Range(0, a[3].Length / 2).Select(i => Convert.ToByte(a[3].Substring(2 * i, 2), 16)).ToArray(), 60000), 6);
            if (placa == null && maquina == null && can == null && a[0] == "ver") return JsonConvert.SerializeObject(s, Formatting.Indented);
            return "comando desconhecido";
        }

        /// <summary>The answer to a card read, and whether it lets through ('1' at i) or refuses.</summary>
        static string Acesso(string r, int i)
        {
            if (r == null) return "sem resposta";
            return r.Length > i ? r + (r[i] == '1' ? ": deixou passar" : ": recusou") : r;
        }
    }
}

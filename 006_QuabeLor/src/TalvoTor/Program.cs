namespace TalvoTor
{
    using System;
    using System.Configuration;
    using QuabeLor.Business.Config.RedeSIGE.Postos;
    using QuabeLor.Business.Config.RedesEthernet;
    using QuabeLor.Sige3.Business;

    class Program
    {
        static void Main(string[] args)
        {
            // Listens on port 33 until a key is read from the console.
            TalvoTorServer s = new TalvoTorServer(33);
            s.StartListening();
            // The router of the services' notifications (RouterServerPort), posting them to RouterPostUrl for the first
            // posto of their access point or canteen; the postos are read from the database of the .config.
            ConnectionRouter router = new ConnectionRouter(int.Parse(ConfigurationManager.AppSettings["RouterServerPort"]), ConfigurationManager.AppSettings["RouterPostUrl"]);
            router.GetPrimeiroEnderecoParaPontoAcesso = id => { PostoList l = new PostoList(Sige3AppBase.Database); l.SelectByAcessoPonto(id); return l.Count == 0 ? null : l[0].IP; };
            router.GetPrimeiroEnderecoParaRefeitorio = id =>
            {
                RedeEthernetList l = new RedeEthernetList(Sige3AppBase.Database); l.SelectAll();
                RedeEthernet r = l.Find(x => x.refRefeitorio == id);
                Posto p = r == null ? null : Posto.GetByID(Sige3AppBase.Database, r.refPosto);
                return p == null ? null : p.IP;
            };
            router.GetPostoID = ip => { PostoList l = new PostoList(Sige3AppBase.Database); l.SelectRowByIP(ip); return l.Count == 0 ? (long?)null : l[0].ID; };
            router.Start();
            Console.Read();
        }

    }
}

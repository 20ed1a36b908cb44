using System;
using System.Collections.Generic;
using System.Threading;
using QuabeLor.Business;
using QuabeLor.Business.Config.RedesEthernet;
using QuabeLor.Hardware;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Servers.Access
{
    /// <summary>
    /// The Ethernet turnstile and reader boards of this service point: the point's Ethernet networks in every mode but
    /// the canteen (2, 3) and vending (4) ones, which the Canteens and Vending services open.
    /// </summary>
    public class Torniquetes : List<Torniquete>
    {
        private Servico _parent;

        public Torniquetes(Servico parent)
        {
            _parent = parent;
            RedeEthernetList l = new RedeEthernetList(Sige3AppBase.Database);
            l.SelectRowByPosto(MioApplication.PostoID);
            l.FilterByModos((int)CanCardModes.RelogioPonto, (int)CanCardModes.Acessos, (int)CanCardModes.AcessosCiclo,
                (int)CanCardModes.AssiduidadeLocalDia, (int)CanCardModes.ContaControl, (int)CanCardModes.RelogioPontoSalas,
                (int)CanCardModes.ControloSalasLista);
            for (int i = 0; i < l.Count; i++)
                Add(new Torniquete(this, l[i]));
        }

        public Servico Parent
        {
            get { return _parent; }
        }

        /// <summary>
        /// Each board is opened on its own thread, so one board that does not answer does not hold the others.
        /// </summary>
        public void Open()
        {
            foreach (Torniquete t in this)
            {
                Torniquete torniquete = t;
                new Thread(() =>
                {
                    try { torniquete.Open(); }
                    catch (Exception ex) { LogWriter.WriteError("Torniquetes.Open", ex); }
                }).Start();
            }
        }

        public void Close()
        {
            for (int i = 0; i < Count; i++)
                this[i].Close();
        }

        /// <summary>
        /// The frame starts with an access point ID before the first '|'; the boards of that point let one pass.
        /// </summary>
        internal void ActivaAcessoPlaca(string frame)
        {
            long pontoid = MioConv.ToLong(frame.Split('|')[0]);
            for (int i = 0; i < Count; i++)
                if (this[i].IsPonto(pontoid))
                    this[i].ActivarAcessoPlaca();
        }
    }
}

/*
 * Holds one Refeitorio per Ethernet network configured for this workstation and relays their
 * events to the owning Servico. Open starts every canteen on its own thread. Meal requests from a
 * canteen go up to Servico.RaiseRefeitorioRequest, and router frames asking to activate a reader
 * arrive through ActivaAcessoPlaca. SendToResult bundles a consumption result with its target
 * workstations so that a single object can be passed to a notification thread.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Hardware;
using QuabeLor.Business;
using QuabeLor.Business.Config.RedeSIGE.Refeitorios;
using QuabeLor.Types;
using QuabeLor.Business.Config.RedesEthernet;
using QuabeLor.Business.Config.RedeSIGE.Postos;
using QuabeLor.Sige3.Business;
using QuabeLor.Hardware.MXS;
using System.Threading;

namespace QuabeLor.Servers.Canteens
{
    public class Refeitorios : List<Refeitorio>
    {
        private Servico _parent;

        public Refeitorios(Servico parent)
        {
            _parent = parent;
            Init();
        }

        private void Init()
        {
            RedeEthernetList l = new RedeEthernetList(Sige3AppBase.Database);
            l.SelectRowByPosto(MioApplication.PostoID);
            // Only networks that pass FilterByModos(2, 3) become canteens, and each one gets this
            // list as its parent.
            l.FilterByModos(2, 3);
            for (int i = 0; i < l.Count; i++)
                Add(new Refeitorio(this, l[i]));
        }

        public Servico Parent
        {
            get { return _parent; }
        }

        /// <summary>
        /// wait, index and ethernet hand one canteen at a time from Open to the thread it starts.
        /// </summary>
        volatile bool wait;
        int index;
        List<Thread> tlist;
        Refeitorio ethernet;

        public void Open()
        {
            try
            {
                tlist = new List<Thread>();
                for (int i = 0; i < Count; i++)
                {
                    index = i;
                    ethernet = this[i];
                    wait = true;
                    Thread t = new Thread(new ThreadStart(OpenRefeitorio));
                    tlist.Add(t);
                    t.Start();
                    // Spins until the new thread has copied index and ethernet and cleared wait,
                    // so the next iteration cannot overwrite them before they are read.
                    while (wait) { }
                }
            }
            catch (Exception ex)
            {
                LogWriter.WriteError("Refeitorios.Open", ex);
            }
        }

        private void OpenRefeitorio()
        {
            Refeitorio ethernet = this.ethernet;
            int index = this.index;
            wait = false;
            ethernet.Open();
            // Once its canteen's Open returns, the thread aborts itself through the reference kept
            // in tlist.
            tlist[index].Abort();
        }

        public void Close()
        {
            for (int i = 0; i < Count; i++)
                this[i].Close();
        }

        internal QuabeLor.Business.Refeicoes.RefeicaoConsumoResult RaiseRefeitorioRequest(MsgAccess msg, RedeEthernet _redeethernet, QuabeLor.Types.Enums2.TipoVerificacoes tipo)
        {
            return _parent.RaiseRefeitorioRequest(msg, _redeethernet, tipo);
        }

        internal void ActivaAcessoPlaca(string frame)
        {
            // The first '|'-separated field is the workstation ID. For "17|..." only the first
            // canteen whose IsPonto(17) is true is activated, and nothing happens if none matches.
            string[] fr = frame.Split('|');
            long postoid = MioConv.ToLong(fr[0]);

            for (int i = 0; i <  Count; i++){
                if ( this[i].IsPonto(postoid))
                {
                    this[i].ActivarAcessoPlaca();
                    return;
                }
            }

        }
    }

    public class SendToResult
    {
        QuabeLor.Business.Refeicoes.RefeicaoConsumoResult _res;
        PostoList _postos;

        public SendToResult(QuabeLor.Business.Refeicoes.RefeicaoConsumoResult res, PostoList postos)
        {
            _res = res;
            _postos = postos;
        }

        public QuabeLor.Business.Refeicoes.RefeicaoConsumoResult RefeicaoConsumoResult { get { return _res; } }

        public PostoList Postos { get { return _postos; } }
    }
}

using System;
using QuabeLor.Business.Config.RedeSIGE.Postos;
using QuabeLor.Business.Config.RedeSIGE.Refeitorios;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Hardware;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Config.RedesEthernet
{
    /// <summary>
    /// Placa de rede Ethernet (torniquete, leitor de refeitório ou de sala) ligada a um posto.
    /// </summary>
    [Serializable]
    public class RedeEthernet : corRedeEthernet
    {
        public RedeEthernet() : base(Sige3AppBase.Database)
        {
        }

        public RedeEthernet(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new RedeEthernetList(Database);
        }

        public new CanCardModes Modo
        {
            get { return (CanCardModes)base.Modo; }
            set { base.Modo = (int)value; }
        }

        public int ModoAsInt
        {
            get { return base.Modo; }
            set { base.Modo = value; }
        }

        public new TipoLeituraCartoes LerNCartao
        {
            get { return (TipoLeituraCartoes)base.LerNCartao; }
            set { base.LerNCartao = (int)value; }
        }

        public int LerNCartaoAsInt
        {
            get { return base.LerNCartao; }
            set { base.LerNCartao = value; }
        }

        public long GetSalaID()
        {
            return refSala;
        }

        /// <summary>
        /// Os pontos de acesso da placa (pelos terminais de acesso que a nomeiam).
        /// </summary>
        public AcessoPontoList AcessoPontos
        {
            get
            {
                AcessoPontoList l = new AcessoPontoList(Database);
                l.SelectRowByRedeEthernet(ID);
                return l;
            }
        }

        /// <summary>
        /// O ponto de acesso da placa; sem ele, o primeiro dos seus terminais (null sem nenhum).
        /// </summary>
        public AcessoPonto AcessoPontoDefalut
        {
            get
            {
                if (refAcessoPonto != 0) return AcessoPonto.Select(Database, refAcessoPonto);
                AcessoPontoList l = AcessoPontos;
                return l.Count > 0 ? l[0] : null;
            }
        }

        public Refeitorio Refeitorio
        {
            get
            {
                if (refRefeitorio == 0) return null;
                Refeitorio r = new Refeitorio(Database);
                return r.Select(refRefeitorio) ? r : null;
            }
        }

        public string RefeitorioNome
        {
            get { Refeitorio r = Refeitorio; return r == null ? "" : r.Nome; }
        }

        /// <summary>
        /// Os postos que mostram os acessos da placa: os que têm periférico num dos seus pontos de acesso.
        /// </summary>
        public PostoList PostosAcessos
        {
            get
            {
                PostoList l = new PostoList(Database);
                AcessoPonto p = AcessoPontoDefalut;
                if (p != null) l.SelectByAcessoPonto(p.ID);
                return l;
            }
        }

        /// <summary>
        /// Os postos que mostram os consumos do refeitório da placa: o posto a que a placa está ligada.
        /// </summary>
        public PostoList PostosRefeitorio
        {
            get
            {
                PostoList l = new PostoList(Database);
                Posto p = new Posto(Database);
                if (refPosto != 0 && p.Select(refPosto)) l.Add(p);
                return l;
            }
        }
    }
}

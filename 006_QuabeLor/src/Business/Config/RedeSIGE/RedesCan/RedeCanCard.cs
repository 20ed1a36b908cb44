using System;
using QuabeLor.Business.Config.RedeSIGE.Postos;
using QuabeLor.Business.Config.RedeSIGE.Refeitorios;
using QuabeLor.Business.Config.Terminais;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Business.Salas;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Hardware;
using QuabeLor.Sige3.Business;
using QuabeLor.Types.Enums2;

namespace QuabeLor.Business.Config.RedeSIGE.RedesCan
{
    /// <summary>
    /// Placa de uma rede CAN (refRedeCan). O ponto de acesso e o refeitório que serve ficam no seu terminal de acesso
    /// (AcessoTerminal); a sala, no seu terminal de sala (SalaTerminal). O ecrã grava o terminal antes da placa.
    /// </summary>
    [Serializable]
    public class RedeCanCard : corRedeCanCard
    {
        [NonSerialized]
        private AcessoTerminal _AcessoTerminal;
        [NonSerialized]
        private SalaTerminal _SalaTerminal;

        public RedeCanCard() : base(Sige3AppBase.Database)
        {
        }

        public RedeCanCard(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new RedeCanCardList(Database);
        }

        public new CanCardModes Modo
        {
            get { return (CanCardModes)base.Modo; }
            set { base.Modo = (int)value; }
        }

        public new CanCardTypes Modelo
        {
            get { return (CanCardTypes)base.Modelo; }
            set { base.Modelo = (int)value; }
        }

        public new TipoLeituraCartoes LerNCartao
        {
            get { return (TipoLeituraCartoes)base.LerNCartao; }
            set { base.LerNCartao = (int)value; }
        }

        public new AccessTypes Sentido
        {
            get { return (AccessTypes)base.Sentido; }
            set { base.Sentido = (int)value; }
        }

        public RedeCan RedeCan
        {
            get
            {
                RedeCan r = new RedeCan(Database);
                return refRedeCan != 0 && r.Select(refRedeCan) ? r : null;
            }
        }

        /// <summary>
        /// O terminal de acesso da placa (um novo, por gravar, se ainda não tem).
        /// </summary>
        public AcessoTerminal AcessoTerminal
        {
            get
            {
                if (_AcessoTerminal == null)
                {
                    AcessoTerminalList l = new AcessoTerminalList(Database);
                    if (ID != 0) l.SelectRowByRedeCanCard(ID);
                    _AcessoTerminal = l.Count > 0 ? l[0] : new AcessoTerminal(Database) { refRedeCanCard = ID };
                }
                return _AcessoTerminal;
            }
        }

        /// <summary>
        /// O terminal de sala da placa (um novo, por gravar, se ainda não tem).
        /// </summary>
        public SalaTerminal SalaTerminal
        {
            get
            {
                if (_SalaTerminal == null)
                {
                    SalaTerminalList l = new SalaTerminalList(Database);
                    if (ID != 0) l.SelectRowByCan(ID);
                    _SalaTerminal = l.Count > 0 ? l[0] : new SalaTerminal(Database) { refCan = ID };
                }
                return _SalaTerminal;
            }
        }

        public long refAcessoPonto
        {
            get { return AcessoTerminal.refAcessoPonto; }
            set { AcessoTerminal.refAcessoPonto = value; }
        }

        public long refRefeitorio
        {
            get { return AcessoTerminal.refRefeitorio; }
            set { AcessoTerminal.refRefeitorio = value; }
        }

        public long refSala
        {
            get { return SalaTerminal.refSala; }
            set { SalaTerminal.refSala = value; }
        }

        /// <summary>
        /// O nome do ponto de acesso, do refeitório ou da sala que a placa serve.
        /// </summary>
        public string NomeLocal
        {
            get
            {
                if (refAcessoPonto != 0)
                {
                    AcessoPonto p = AcessoPonto.Select(Database, refAcessoPonto);
                    if (p != null) return p.Nome;
                }
                if (refRefeitorio != 0)
                {
                    Refeitorio r = Refeitorio.Select(Database, refRefeitorio);
                    if (r != null) return r.Nome;
                }
                Sala s = new Sala(Database);
                return refSala != 0 && s.Select(refSala) ? s.DisplayName : "";
            }
        }

        public Refeitorio Refeitorio
        {
            get { return Refeitorio.Select(Database, refRefeitorio); }
        }

        public Sala Sala
        {
            get
            {
                Sala s = new Sala(Database);
                return refSala != 0 && s.Select(refSala) ? s : null;
            }
        }

        /// <summary>
        /// O ponto de acesso da placa (lista vazia sem ponto).
        /// </summary>
        public AcessoPontoList AcessoPontos
        {
            get
            {
                AcessoPontoList l = new AcessoPontoList(Database);
                AcessoPonto p = refAcessoPonto == 0 ? null : AcessoPonto.Select(Database, refAcessoPonto);
                if (p != null) l.Add(p);
                return l;
            }
        }

        /// <summary>
        /// Os postos do ponto de acesso da placa.
        /// </summary>
        public PostoList PostosAcessos
        {
            get
            {
                PostoList l = new PostoList(Database);
                if (refAcessoPonto != 0) l.SelectByAcessoPonto(refAcessoPonto);
                return l;
            }
        }

        /// <summary>
        /// Os postos que mostram os consumos do refeitório da placa: o posto a que a rede CAN está ligada.
        /// </summary>
        public PostoList PostosRefeitorio
        {
            get
            {
                PostoList l = new PostoList(Database);
                RedeCan r = RedeCan;
                Posto p = new Posto(Database);
                if (r != null && r.refPosto != 0 && p.Select(r.refPosto)) l.Add(p);
                return l;
            }
        }
    }
}

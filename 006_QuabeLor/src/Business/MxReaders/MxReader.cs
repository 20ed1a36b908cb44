using System;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Hardware;
using QuabeLor.Sige3.Business;
using QuabeLor.Types.Enums2;

namespace QuabeLor.Business.MxReaders
{
    /// <summary>
    /// Leitor Mx Reader: o seu modo, o sentido das leituras e o ponto de acesso (ou a sala) a que dá acesso.
    /// </summary>
    [Serializable]
    public class MxReader : tblMxReader
    {
        public MxReader() : base(Sige3AppBase.Database)
        {
        }

        public MxReader(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new MxReaderList(Database);
        }

        public new CanCardModes Modo
        {
            get { return (CanCardModes)base.Modo; }
            set { base.Modo = (int)value; }
        }

        public new AccessTypes TipoAccesso
        {
            get { return (AccessTypes)base.TipoAccesso; }
            set { base.TipoAccesso = (int)value; }
        }

        public long GetSalaID()
        {
            return refSala;
        }

        public AcessoPonto AcessoPontoDefalut
        {
            get { return refAcessoPonto == 0 ? null : AcessoPonto.Select(Database, refAcessoPonto); }
        }

        public int ModoAsInt
        {
            get { return base.Modo; }
            set { base.Modo = value; }
        }

        public int TipoAccessoAsInt
        {
            get { return base.TipoAccesso; }
            set { base.TipoAccesso = value; }
        }

        [NonSerialized]
        private AcessoTerminal _AcessoTerminal;
        [NonSerialized]
        private QuabeLor.Business.Config.Terminais.SalaTerminal _SalaTerminal;

        /// <summary>
        /// O terminal de acesso do leitor (um novo, por gravar, se ainda não tem); o ecrã grava-o antes do leitor.
        /// </summary>
        public AcessoTerminal AcessoTerminal
        {
            get
            {
                if (_AcessoTerminal == null)
                {
                    AcessoTerminalList l = new AcessoTerminalList(Database);
                    if (ID != 0) l.SelectRowByMxReader(ID);
                    _AcessoTerminal = l.Count > 0 ? l[0] : new AcessoTerminal(Database) { refMxReader = ID };
                }
                return _AcessoTerminal;
            }
        }

        /// <summary>
        /// O terminal de sala do leitor (um novo, por gravar, se ainda não tem).
        /// </summary>
        public QuabeLor.Business.Config.Terminais.SalaTerminal SalaTerminal
        {
            get
            {
                if (_SalaTerminal == null)
                {
                    var l = new QuabeLor.Business.Config.Terminais.SalaTerminalList(Database);
                    if (ID != 0) l.SelectRowByMxReader(ID);
                    _SalaTerminal = l.Count > 0 ? l[0] : new QuabeLor.Business.Config.Terminais.SalaTerminal(Database) { refMxReader = ID };
                }
                return _SalaTerminal;
            }
        }
    }
}

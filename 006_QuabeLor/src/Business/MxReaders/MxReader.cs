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
    }
}

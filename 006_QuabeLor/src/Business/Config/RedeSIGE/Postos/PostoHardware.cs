using System;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;
using QuabeLor.Types.Enums2;

namespace QuabeLor.Business.Config.RedeSIGE.Postos
{
    /// <summary>
    /// Um periférico de um posto: o sentido (entrada/saída) e o ponto de acesso das leituras que faz.
    /// </summary>
    [Serializable]
    public class PostoHardware : corPostoHardware
    {
        public PostoHardware() : base(Sige3AppBase.Database)
        {
        }

        public PostoHardware(Sige3Database database) : base(database)
        {
        }

        public override QuabeLor.Data.IDBEntityListBase GetListInstance()
        {
            return new corPostoHardwareList<PostoHardware>(Database);
        }

        public new AccessTypes InOut
        {
            get { return (AccessTypes)base.InOut; }
            set { base.InOut = (int)value; }
        }

        public AcessoPonto AcessoPonto
        {
            get { return refAcessoPonto == 0 ? null : AcessoPonto.Select(Database, refAcessoPonto); }
        }

        public int TipoAsInt
        {
            get { return Tipo; }
            set { Tipo = value; }
        }
    }
}

using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Autocarros
{
    /// <summary>
    /// Volta de autocarro: hora, autocarro, percurso, tipo e dias da semana.
    /// </summary>
    [Serializable]
    public class BusVolta : tblBusVolta
    {
        public BusVolta() : base(Sige3AppBase.Database)
        {
        }

        public BusVolta(Sige3Database database) : base(database)
        {
        }

        public string HoraAsStr
        {
            get { return Hora.ToString("HH:mm"); }
        }

        /// <summary>
        /// Designacao do autocarro da volta.
        /// </summary>
        public string NomeAutocarro
        {
            get
            {
                var a = new BusAutocarro(Database);
                return a.Select(refBusAutocarro) ? a.Designacao : "";
            }
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new BusVoltaList(Database);
        }
    }
}

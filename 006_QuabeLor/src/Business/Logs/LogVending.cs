using QuabeLor.Business.Config.RedeSIGE.Vendings;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Logs
{
    /// <summary>
    /// O registo (na base de dados) dos eventos das máquinas de vending e das fotocopiadoras.
    /// </summary>
    public static class LogVending
    {
        /// <summary>
        /// Grava o evento com a hora actual e a máquina (null: sem máquina, como as fotocopiadoras).
        /// </summary>
        public static void Add(Vending maquina, string evento)
        {
            LogVendingRegisto r = new LogVendingRegisto(Sige3AppBase.Database)
            {
                refVending = maquina == null ? 0 : maquina.ID,
                Data = Sige3AppBase.Now,
                Evento = evento
            };
            r.Insert();
        }

        class LogVendingRegisto : logVending
        {
            public LogVendingRegisto()
            {
            }

            public LogVendingRegisto(Sige3Database database) : base(database)
            {
            }

            public override QuabeLor.Data.IDBEntityListBase GetListInstance()
            {
                return new logVendingList<LogVendingRegisto>(Database);
            }
        }
    }
}

using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Config.RedeSIGE.Postos
{
    /// <summary>
    /// Lista do hardware (periféricos) dos postos.
    /// </summary>
    [Serializable]
    public class PostoHardwareList : corPostoHardwareList<PostoHardware>
    {
        public PostoHardwareList() : base(Sige3AppBase.Database)
        {
        }

        public PostoHardwareList(Sige3Database database) : base(database)
        {
        }

        public static PostoHardwareList GetByPosto(Posto posto)
        {
            var list = new PostoHardwareList(posto.Database);
            list.SelectRowByPosto(posto.ID);
            return list;
        }

        /// <summary>
        /// Verdadeiro quando o posto em curso tem um leitor de cartões (tipos 1001 a 1999).
        /// </summary>
        public static bool TemRF()
        {
            Posto p = Sige3AppBase.Info == null ? null : Sige3AppBase.Info.Computer as Posto;
            if (p == null) return false;
            return p.Hardware.Exists(h => h.TipoAsInt >= 1001 && h.TipoAsInt < 2000);
        }
    }
}

/*
 * A CAN network row that exposes its integer Tipo and SerialConfig columns both as enums and as
 * raw ints, and loads its cards on demand. The enum and int views write the same base column, so a
 * change through one is seen by the other.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Hardware;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Config.RedeSIGE.RedesCan
{
    /// <summary>
    /// Rede CAN de placas de acesso, ligada por Ethernet (EthernetIP:EthernetPort), conversor série ou placa PCI
    /// de um posto.
    /// </summary>
    [Serializable]
    public class RedeCan : corRedeCan
    {
        public RedeCan() : base(Sige3AppBase.Database)
        {
        }

        public RedeCan(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new RedeCanList(Database);
        }

        /// <summary>
        /// Hides the base int with CanNetTypes; casts both ways without a range check, so unknown
        /// values pass through unchanged.
        /// </summary>
        public new CanNetTypes Tipo
        {
            get { return (CanNetTypes)base.Tipo; }
            set { base.Tipo = (int)value; }
        }

        /// <summary>
        /// TipoAsInt and SerialConfigAsInt give untyped access to the same columns that the
        /// enum-typed properties wrap.
        /// </summary>
        public int TipoAsInt
        {
            get { return base.Tipo; }
            set { base.Tipo = value; }
        }

        public int SerialConfigAsInt
        {
            get { return base.SerialConfig; }
            set { base.SerialConfig = value; }
        }

        /// <summary>
        /// Casts to QuabeLor.Types.Enums.SerialConfigs both ways with no validation of the stored
        /// integer.
        /// </summary>
        public new QuabeLor.Types.Enums.SerialConfigs SerialConfig
        {
            get { return (QuabeLor.Types.Enums.SerialConfigs)base.SerialConfig; }
            set { base.SerialConfig = (int)value; }
        }

        /// <summary>
        /// As placas da rede.
        /// </summary>
        public RedeCanCardList Cards
        {
            // Runs a new query on every read, so code that uses the cards more than once should
            // keep the result in a local.
            get { return RedeCanCardList.SelectByRedeCan(Database, this); }
        }
    }
}

using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Autocarros
{
    /// <summary>
    /// Paragem de autocarro, com as zonas a que pertence.
    /// </summary>
    [Serializable]
    public class BusParagem : tblBusParagem
    {
        public BusParagem() : base(Sige3AppBase.Database)
        {
        }

        public BusParagem(Sige3Database database) : base(database)
        {
        }

        private BusZonaList _zonas;

        /// <summary>
        /// Ligacao nova a uma zona (paragem criada na lista de uma zona).
        /// </summary>
        public BusZonaParagem BusZonaParagem { get; set; }

        /// <summary>
        /// Ligacao ao percurso (com a ordem) quando a paragem vem de BusPrecurso.Paragens.
        /// </summary>
        public BusPrecursoParagem BusPrecursoParagem { get; set; }

        /// <summary>
        /// As zonas da paragem.
        /// </summary>
        public BusZonaList Zonas
        {
            get
            {
                if (_zonas == null)
                    RefreshZonas();
                return _zonas;
            }
        }

        public void RefreshZonas()
        {
            _zonas = new BusZonaList(Database);
            if (ID == 0)
                return;
            var ligacoes = new BusZonaParagemList(Database);
            ligacoes.SelectByrefParagem(ID);
            foreach (BusZonaParagem l in ligacoes)
            {
                var z = new BusZona(Database);
                if (z.Select(l.refZona))
                    _zonas.Add(z);
            }
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new BusParagemList(Database);
        }
    }
}

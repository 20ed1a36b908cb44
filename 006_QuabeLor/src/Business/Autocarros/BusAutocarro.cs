/*
 * Bus entity whose Motoristas property resolves driver users through the BusAutocarroMotorista
 * link rows: it reads the links for this bus, then selects each referenced Utilizador one at a
 * time.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Autocarros
{
    /// <summary>
    /// Autocarro.
    /// </summary>
    [Serializable]
    public class BusAutocarro : tblBusAutocarro
    {
        public BusAutocarro() : base(Sige3AppBase.Database)
        {
        }

        public BusAutocarro(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Os utilizadores ligados ao autocarro como motoristas.
        /// </summary>
        public UtilizadorList Motoristas
        {
            get
            {
                var motoristas = new UtilizadorList(Database);
                // An unsaved bus (ID 0) has no links, so the query is skipped and an empty list is
                // returned.
                if (ID == 0)
                    return motoristas;
                var ligacoes = new BusAutocarroMotoristaList(Database);
                ligacoes.SelectByrefBus(ID);
                foreach (BusAutocarroMotorista l in ligacoes)
                {
                    var u = new Utilizador(Database);
                    // Links whose user no longer selects are dropped silently; each read issues
                    // one query per link, and nothing is cached.
                    if (u.Select(l.refUtilizador))
                        motoristas.Add(u);
                }
                return motoristas;
            }
        }

        /// <summary>
        /// Gives the base the list type for these rows, on the same database.
        /// </summary>
        public override IDBEntityListBase GetListInstance()
        {
            return new BusAutocarroList(Database);
        }
    }
}

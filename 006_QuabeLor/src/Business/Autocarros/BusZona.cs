/*
 * Zone entity that resolves the groups it belongs to through BusZonaGrupoZona link rows and shows
 * its câmara name from refCamara. The groups are cached in _grupos until ClearGrupos drops the
 * cache.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Autocarros
{
    /// <summary>
    /// Zona de autocarro.
    /// </summary>
    [Serializable]
    public class BusZona : tblBusZona, Data.ItblBusZona
    {
        public BusZona() : base(Sige3AppBase.Database)
        {
        }

        public BusZona(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Null means not loaded; once loaded, the list is reused even if the links change.
        /// </summary>
        private BusZonaGrupoList _grupos;

        /// <summary>
        /// Os grupos a que a zona pertence.
        /// </summary>
        public BusZonaGrupoList Grupos
        {
            get
            {
                if (_grupos == null)
                {
                    _grupos = new BusZonaGrupoList(Database);
                    var ligacoes = new BusZonaGrupoZonaList(Database);
                    // An unsaved zone skips the query but still caches the empty list, so call
                    // ClearGrupos after saving to load the real groups.
                    if (ID != 0)
                        ligacoes.SelectByrefZona(ID);
                    foreach (BusZonaGrupoZona l in ligacoes)
                    {
                        var g = new BusZonaGrupo(Database);
                        // Groups that fail to select are left out; this costs one query per link.
                        if (g.Select(l.refZonaGrupo))
                            _grupos.Add(g);
                    }
                }
                return _grupos;
            }
        }

        /// <summary>
        /// Esquece os grupos lidos (relidos no proximo acesso).
        /// </summary>
        public void ClearGrupos()
        {
            _grupos = null;
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new BusZonaList(Database);
        }

        /// <summary>
        /// O nome da câmara (concelho) da zona.
        /// </summary>
        public string CamaraNome
        {
            get
            {
                Concelho c = new Concelho(Database);
                // A refCamara of 0 or an unknown concelho gives an empty string, and every read
                // runs a fresh query.
                return refCamara != 0 && c.Select(refCamara) ? c.Descricao : "";
            }
        }
    }
}

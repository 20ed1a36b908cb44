/*
 * Route entity that builds its ordered stops from BusPrecursoParagem link rows. RefreshParagens
 * loads the links, sorts them by Ordem, selects each stop and attaches its link to it. Paragens
 * caches the result until the next refresh.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Autocarros
{
    /// <summary>
    /// Percurso de autocarro: as paragens por ordem.
    /// </summary>
    [Serializable]
    public class BusPrecurso : tblBusPrecurso
    {
        public BusPrecurso() : base(Sige3AppBase.Database)
        {
        }

        public BusPrecurso(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Cached stops; null means they have not been loaded yet.
        /// </summary>
        private BusParagemList _paragens;

        /// <summary>
        /// As paragens do percurso pela ordem, cada uma com a sua ligacao (BusPrecursoParagem).
        /// </summary>
        public BusParagemList Paragens
        {
            get
            {
                // The first read loads the stops; later reads return the same list until
                // RefreshParagens replaces it.
                if (_paragens == null)
                    RefreshParagens();
                return _paragens;
            }
        }

        public void RefreshParagens()
        {
            _paragens = new BusParagemList(Database);
            // For an unsaved route this leaves an empty cache, so Paragens won't query again until
            // RefreshParagens is called after saving.
            if (ID == 0)
                return;
            var ligacoes = new BusPrecursoParagemList(Database);
            ligacoes.SelectByPrecurso(this);
            // Sorts in memory, e.g. links with Ordem 3, 1, 2 yield their stops in the order 1, 2,
            // 3.
            ligacoes.Sort((a, b) => a.Ordem.CompareTo(b.Ordem));
            foreach (BusPrecursoParagem l in ligacoes)
            {
                var p = new BusParagem(Database);
                if (p.Select(l.refParagem))
                {
                    p.BusPrecursoParagem = l;
                    _paragens.Add(p);
                }
            }
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new BusPrecursoList(Database);
        }
    }
}

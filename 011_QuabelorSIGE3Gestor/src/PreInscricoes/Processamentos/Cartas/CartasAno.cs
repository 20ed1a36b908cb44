/*
 * Pairs a letter record with a year record by their IDs, loading each object from
 * Sige3AppBase.Database on first read and caching it. Setting an ID clears the matching cache, and
 * setting an object only stores its ID. The list type finds entries by year and reports rows
 * missing either ID.
 */
using System.Collections.Generic;
using QuabeLor.Sige3.Business;
using QuabeLor.Business;
using QuabeLor.Business.PreInscricoes;
using QuabeLor.Business.NotasFaltas;

namespace QuabeLor.SIGE3.Gestor.PreInscricoes.Processamentos.Cartas
{
    public class CartasAno
    {
        private long _cartaid = 0;
        private long _anoid = 0;
        private PICarta _PICarta = null;
        private Ano _Ano = null;

        public CartasAno() { }

        public long CartaID
        {
            get { return _cartaid; }
            // Clearing _PICarta makes the next read load the record for the new ID.
            set 
            { 
                _cartaid = value;
                _PICarta = null;
            }
        }

        public long AnoID
        {
            get { return _anoid; }
            set 
            { 
                _anoid = value;
                _Ano = null;
            }
        }

        public PICarta PICarta
        {
            get 
            {
                // If GetByID returns null, the cache stays null and every later read queries the
                // database again.
                if (_PICarta == null)
                    _PICarta = PICarta.GetByID(Sige3AppBase.Database, CartaID);
                return _PICarta; 
            }
            // Goes through CartaID, so the cache is cleared and the given object itself is not
            // kept; the next read reloads it by ID.
            set 
            {
                if (value == null)
                    CartaID = 0;
                else
                    CartaID = value.ID;
            }
        }

        public string NomePICarta
        {
            get 
            {
                if (PICarta == null)
                    return "";
                else
                    return PICarta.Nome;
            }
        }

        public Ano Ano
        {
            get 
            {
                if (_Ano == null)
                    _Ano = Ano.GetByID(Sige3AppBase.Database, AnoID);
                return _Ano;
            }
            set 
            {
                if (value == null)
                    AnoID = 0;
                else
                    AnoID = value.ID;
            }
        }

        public string NomeAno
        {
            get 
            {
                if (Ano == null)
                    return "";
                else
                    return Ano.Nome;
            }
        }

        public CartasAno Clone()
        {
            // Shallow copy: the clone shares the cached PICarta and Ano objects with the original.
            return (CartasAno)this.MemberwiseClone();
        }

    }

    public class CartasAnoList : List<CartasAno>
    {
        /// <summary>
        /// Builds a new list on each read, so adding to or removing from it leaves this list
        /// unchanged.
        /// </summary>
        public List<object> AsGeneric { get { return GetGenericList(); } }

        private List<object> GetGenericList()
        {
            List<object> l = new List<object>();
            for (int i = 0; i < this.Count; i++)
                l.Add(this[i]);
            return l;
        }

        /// <summary>
        /// Returns the first match; for year IDs [5, 7], searching 7 gives 1, and an absent ID
        /// gives -1.
        /// </summary>
        internal int IndexOfAno(long id)
        {
            for (int i = 0; i < this.Count; i++)
            {
                if (this[i].AnoID == id)
                    return i;                
            }
            return -1;
        }

        /// <summary>
        /// An ID of 0 marks an unfilled year or letter; an empty list returns false.
        /// </summary>
        public bool ExistePorPreencher()
        {
            for (int i = 0; i < this.Count; i++)
            {
                if (this[i].AnoID == 0 || this[i].CartaID == 0)
                    return true;
            }
            return false;
        }
    }

}

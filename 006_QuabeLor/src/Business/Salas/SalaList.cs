using System;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.Salas
{
    [Serializable]
    public class SalaList : tblSalaList<Sala>
    {
        public SalaList() : base(QuabeLor.Sige3.Business.Sige3AppBase.Database)
        {
        }

        public SalaList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Todas as salas, carregadas na primeira procura com cache (null volta a carregá-las).
        /// </summary>
        public static SalaList Cached { get; set; }

        public void SelectByExternalID(string ExternalID)
        {
            SelectRowByExternalID(ExternalID);
        }

        /// <summary>
        /// Como SelectByExternalID, mas procura primeiro em Cached; o que só a base de dados tem passa para a cache.
        /// </summary>
        public void SelectByExternalIDCached(string ExternalID)
        {
            if (Cached == null)
            {
                Cached = new SalaList(Database);
                Cached.SelectAll();
            }
            Clear();
            AddRange(Cached.FindAll(p => p.ExternalID == ExternalID));
            if (Count > 0) return;
            SelectRowByExternalID(ExternalID);
            Cached.AddRange(this);
        }

        public static SalaList GetAll()
        {
            SalaList list = new SalaList();
            list.SelectAll();
            return list;
        }

        public void SelectRowByBloco(long SalaBlocoID)
        {
            LoadFromSP("tblSala_SelectRowByBloco", SalaBlocoID);
        }

        public void SelectRowByNotBloco()
        {
            LoadFromSP("tblSala_SelectRowByNotBloco");
        }

        /// <summary>
        /// Tira da lista as salas que já estão nos perfis dados.
        /// </summary>
        public void FilterByRegraProfiles(QuabeLor.Business.ControloAcessos.AcessoRegraProfilesList perfis)
        {
            RemoveAll(s => perfis.Exists(p => p.refSala == s.ID));
        }
    }
}

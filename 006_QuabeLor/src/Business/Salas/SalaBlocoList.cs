/*
 * Typed list of SalaBloco rows with a lookup by external id, a load-all factory and a filter
 * against access rule profiles.
 */
using System;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.Salas
{
    [Serializable]
    public class SalaBlocoList : tblSalaBlocoList<SalaBloco>
    {
        public SalaBlocoList() : base(QuabeLor.Sige3.Business.Sige3AppBase.Database)
        {
        }

        public SalaBlocoList(Sige3Database database) : base(database)
        {
        }

        public void SelectByExternalID(string ExternalID)
        {
            SelectRowByExternalID(ExternalID);
        }

        public static SalaBlocoList GetAll()
        {
            // The parameterless constructor binds this list to the shared Sige3AppBase.Database.
            SalaBlocoList list = new SalaBlocoList();
            list.SelectAll();
            return list;
        }

        /// <summary>
        /// Tira da lista os blocos que já estão nos perfis dados.
        /// </summary>
        public void FilterByRegraProfiles(QuabeLor.Business.ControloAcessos.AcessoRegraProfilesList perfis)
        {
            // Removes in place every block whose ID equals some profile's refSalaBloco: with
            // profiles referencing 3 and 7, blocks 3 and 7 leave the list.
            RemoveAll(b => perfis.Exists(p => p.refSalaBloco == b.ID));
        }
    }
}

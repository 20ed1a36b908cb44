using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Armazems
{
    [Serializable]
    public class ArmazemList : tblArmazemList<Armazem>
    {
        public ArmazemList() : base(Sige3AppBase.Database)
        {
        }

        public ArmazemList(Sige3Database database) : base(database)
        {
        }

        public static ArmazemList GetAll()
        {
            ArmazemList l = new ArmazemList(Sige3AppBase.Database);
            l.SelectAll();
            return l;
        }

        /// <summary>
        /// Todos os armazéns, precedidos de uma entrada "Todos" (ID 0).
        /// </summary>
        public static ArmazemList GetAllWithTodos()
        {
            ArmazemList l = GetAll();
            // Inserted after GetAll, so the placeholder sits at index 0 ahead of the loaded rows;
            // only Nome is set on it.
            l.Insert(0, new Armazem(Sige3AppBase.Database) { Nome = QuabeLor.Strings.MioResources.Todos });
            return l;
        }

        public void SelectByrefEstablecimento(long refEstablecimento)
        {
            // The stored procedure name and the single key are passed straight to LoadFromSP;
            // SelectByEstablecimento sends 0 when it gets a null establishment.
            LoadFromSP("tblArmazem_SelectByrefEstablecimento", refEstablecimento);
        }

        public void OrderByNome()
        {
            // Sorts in place by comparing with the current culture, so accented names are ordered
            // by the user's locale rules.
            Sort((a, b) => string.Compare(a.Nome, b.Nome, StringComparison.CurrentCulture));
        }

        /// <summary>
        /// Os armazéns do estabelecimento.
        /// </summary>
        public static ArmazemList SelectByEstablecimento(QuabeLor.Business.Entidades.Establecimento establecimento)
        {
            ArmazemList l = new ArmazemList(Sige3AppBase.Database);
            // Null becomes 0, so the procedure still runs; which rows key 0 returns is up to the
            // procedure.
            l.SelectByrefEstablecimento(establecimento == null ? 0 : establecimento.ID);
            return l;
        }
    }
}

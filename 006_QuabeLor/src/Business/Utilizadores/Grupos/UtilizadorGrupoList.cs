using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Utilizadores.Grupos
{
    /// <summary>
    /// Lista de grupos de utilizadores; a lista dos grupos de um utilizador (Utilizador.Grupos) sabe de quem é.
    /// </summary>
    [Serializable]
    public class UtilizadorGrupoList : tblUtilizadorGrupoList<UtilizadorGrupo>, ItblUtilizadorGrupoList
    {
        public UtilizadorGrupoList() : base(Sige3AppBase.Database)
        {
        }

        public UtilizadorGrupoList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// O utilizador dono da lista (os grupos juntados com AddGrupo ficam gravados como seus).
        /// </summary>
        public Utilizador Utilizador { get; internal set; }

        public static UtilizadorGrupoList SelectAll(Sige3Database database)
        {
            UtilizadorGrupoList list = new UtilizadorGrupoList(database);
            list.SelectAll();
            return list;
        }

        public static UtilizadorGrupoList GetAll()
        {
            return SelectAll(Sige3AppBase.Database);
        }

        /// <summary>
        /// Junta o grupo à lista, se ainda não estiver nela; a ligação de um utilizador já gravado grava-se logo, a de
        /// um novo quando ele for gravado.
        /// </summary>
        public void AddGrupo(UtilizadorGrupo grupo)
        {
            if (grupo != null && IndexOfID(grupo.ID) < 0)
                Add(grupo);
            if (Utilizador != null && Utilizador.ID != 0)
                Utilizador.GravarGrupos();
        }

        readonly System.Collections.Generic.Dictionary<long, string> _origens = new System.Collections.Generic.Dictionary<long, string>();

        /// <summary>
        /// Junta o grupo à lista, se ainda não estiver nela, indicando a origem da ligação (por exemplo "LDAP"), que
        /// fica no ExternalID da ligação gravada.
        /// </summary>
        public void AddGrupo(UtilizadorGrupo grupo, string origem)
        {
            if (grupo != null)
                _origens[grupo.ID] = origem;
            AddGrupo(grupo);
        }

        /// <summary>
        /// A origem com que o grupo foi juntado (null se não foi indicada).
        /// </summary>
        public string GetOrigem(UtilizadorGrupo grupo)
        {
            string o;
            return grupo != null && _origens.TryGetValue(grupo.ID, out o) ? o : null;
        }

        /// <summary>
        /// Tira o grupo da lista; a ligação de um utilizador já gravado apaga-se logo.
        /// </summary>
        public void RemoveGrupo(UtilizadorGrupo grupo)
        {
            if (grupo == null || !Remove(grupo))
                return;
            if (Utilizador != null && Utilizador.ID != 0)
            {
                UtilizadorGrupos ligacao = UtilizadorGruposList.GetByUtilizadorGrupo(Utilizador.ID, grupo);
                if (ligacao != null)
                    ligacao.Delete();
            }
        }

        public UtilizadorGrupoListBusinessBase GetBusiness()
        {
            return new UtilizadorGrupoListBusinessBase(this);
        }

        public void SortByNome()
        {
            Sort((a, b) => string.Compare(a.Nome, b.Nome, StringComparison.CurrentCultureIgnoreCase));
        }

        public void SortByAno()
        {
            Sort((a, b) => a.Ano.CompareTo(b.Ano));
        }
    }
}

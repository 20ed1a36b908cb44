using System.Collections.Generic;
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Relatorios.Campos
{
    /// <summary>
    /// Lista dos campos dos grupos dos relatórios.
    /// </summary>
    [Serializable]
    public class CampoList : tblCampoList<Campo>, ICampoList
    {
        public CampoList() : base(Sige3AppBase.Database)
        {
        }

        public CampoList(Sige3Database database) : base(database)
        {
        }

        public static CampoList SelectByGrupoID(Sige3Database database, long refGrupo)
        {
            var list = new CampoList(database);
            list.SelectByrefGrupo(refGrupo);
            return list;
        }

        /// <summary>
        /// As linhas de lista de todos os grupos do relatório.
        /// </summary>
        public static CampoList SelectListaByRelatorioID(Sige3Database database, long refRelatorio)
        {
            var list = new CampoList(database);
            list.SelectListaByRelatorioID(refRelatorio);
            return list;
        }
            public CampoListBusinessBase GetBusiness()
        {
            return new CampoListBusiness(this);
        }

        /// <summary>
        /// As colunas da consulta dos campos chave.
        /// </summary>
        public List<int> GetIndexChave()
        {
            return FindAll(c => c.Chave).ConvertAll(c => c.IndexQuery);
        }

        /// <summary>
        /// Meia letra da maior fonte dos campos, ou 0.
        /// </summary>
        public int GetMaxHeight()
        {
            int max = 0;
            foreach (Campo c in this)
                if (c.FonteCampo != null && c.FonteCampo.TamanhoLetra / 2 > max) max = c.FonteCampo.TamanhoLetra / 2;
            return max;
        }

        /// <summary>
        /// A posição do campo que mostra a coluna index da consulta, ou -1.
        /// </summary>
        public int IndexOfCampo(int index)
        {
            return FindIndex(c => c.IndexQuery == index);
        }

        /// <summary>
        /// Os campos visíveis do grupo.
        /// </summary>
        public void SelectCamposByrefGrupo(long id)
        {
            SelectByrefGrupo(id);
            RemoveAll(c => !c.Visivel);
        }
}
}

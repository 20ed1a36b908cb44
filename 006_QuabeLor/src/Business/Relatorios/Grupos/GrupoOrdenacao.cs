using System;
using QuabeLor.Business.Relatorios.Campos;
using QuabeLor.Business.Relatorios.Enums;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Relatorios.Grupos
{
    /// <summary>
    /// Ordenação de um grupo de relatório por um campo, ascendente ou descendente, na posição Ordem.
    /// </summary>
    [Serializable]
    public class GrupoOrdenacao : tblGrupoOrdenacao, IGrupoOrdenacao
    {
        public GrupoOrdenacao() : base(Sige3AppBase.Database)
        {
        }

        public GrupoOrdenacao(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new GrupoOrdenacaoList(Database);
        }

        public GrupoOrdenacaoTipos Ordenacao
        {
            get { return (GrupoOrdenacaoTipos)OrdenacaoAsInt; }
            set { OrdenacaoAsInt = (int)value; }
        }

        public Campo Campo
        {
            get { return refCampo == 0 ? null : Campo.GetByID(Database, refCampo); }
        }

        public string CampoNome
        {
            get
            {
                var c = Campo;
                return c == null ? "" : c.Designacao;
            }
        }

        /// <summary>
        /// Troca a posição com a ordenação seguinte do grupo; false quando é a última.
        /// </summary>
        public bool OrdenarParaBaixo()
        {
            return Troca(1);
        }

        /// <summary>
        /// Troca a posição com a ordenação anterior do grupo; false quando é a primeira.
        /// </summary>
        public bool OrdenarParaCima()
        {
            return Troca(-1);
        }

        private bool Troca(int passo)
        {
            var list = new GrupoOrdenacaoList(Database);
            list.SelectByrefGrupo(refGrupo);
            int i = list.FindIndex(o => o.ID == ID);
            int j = i + passo;
            if (i < 0 || j < 0 || j >= list.Count) return false;
            GrupoOrdenacao outra = list[j];
            int a = Ordem, b = outra.Ordem;
            if (a == b)
            {
                a = i;
                b = j;
            }
            Ordem = b;
            outra.Ordem = a;
            return outra.Update() && Update();
        }

        public GrupoOrdenacao Clone()
        {
            return (GrupoOrdenacao)MemberwiseClone();
        }
            public GrupoOrdenacaoBusinessBase GetBusiness()
        {
            return new GrupoOrdenacaoBusiness(this);
        }

        ICampo IGrupoOrdenacao.ICampo
        {
            get { return Campo; }
        }
}
}

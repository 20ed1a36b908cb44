using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.ControloAcessos
{
    /// <summary>
    /// Local de acesso (zona, lotação, anti-passback).
    /// </summary>
    [Serializable]
    public class AcessoLocal : tblAcessoLocal
    {
        AcessoPontoList _acessoPontos;

        public AcessoLocal()
        {
        }

        public AcessoLocal(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new AcessoLocalList(Database);
        }

        /// <summary>
        /// As placas Ethernet dos pontos de acesso do local.
        /// </summary>
        public QuabeLor.Business.Config.RedesEthernet.RedeEthernetList RedesEthernet
        {
            get
            {
                var l = new QuabeLor.Business.Config.RedesEthernet.RedeEthernetList(Database);
                l.SelectRowByAcessoLocal(ID);
                return l;
            }
        }

        /// <summary>
        /// Os pontos de acesso do local (lidos uma vez; os juntados à lista gravam-se à parte).
        /// </summary>
        public AcessoPontoList AcessoPontos
        {
            get
            {
                if (_acessoPontos == null)
                {
                    _acessoPontos = new AcessoPontoList(Database);
                    if (ID != 0)
                        _acessoPontos.SelectRowByAcessoLocal(ID);
                }
                return _acessoPontos;
            }
        }

        /// <summary>
        /// Os sub-locais do local na gestão de espaços.
        /// </summary>
        public QuabeLor.Business.GestaoEspacos.GestaoEspacoSubLocalList GetGestaoEspacoSubLocal()
        {
            var l = new QuabeLor.Business.GestaoEspacos.GestaoEspacoSubLocalList(Database);
            l.SelectRowByLocal(ID);
            return l;
        }

        /// <summary>
        /// Os sub-locais do local na gestão de espaços (lidos de novo a cada chamada).
        /// </summary>
        public QuabeLor.Business.GestaoEspacos.GestaoEspacoSubLocalList SubEspacos
        {
            get { return GetGestaoEspacoSubLocal(); }
        }

        /// <summary>
        /// Os grupos de produtos (ProdutoGrupo) vendidos no local na gestão de espaços.
        /// </summary>
        public QuabeLor.Business.Produtos.Grupos.ProdutoGrupoList GetGruposGE()
        {
            var l = new QuabeLor.Business.Produtos.Grupos.ProdutoGrupoList(Database);
            foreach (var pl in GetGrupoProdutosEspacos())
            {
                var g = new QuabeLor.Business.Produtos.Grupos.ProdutoGrupo(Database);
                if (g.Select(pl.refProdutoGrupo)) l.Add(g);
            }
            return l;
        }

        /// <summary>
        /// Os grupos de produtos vendidos no local na gestão de espaços.
        /// </summary>
        public QuabeLor.Business.GestaoEspacos.GestaoEspacosProdutoLocalList GetGrupoProdutosEspacos()
        {
            var l = new QuabeLor.Business.GestaoEspacos.GestaoEspacosProdutoLocalList(Database);
            l.SelectRowByAcessoLocal(ID);
            return l;
        }

        /// <summary>
        /// O ponto de acesso por onde se registam as saídas automáticas do local, ou null.
        /// </summary>
        public AcessoPonto PontoSaidaAutomatica
        {
            get { return refPontoAcessoSaidaAutomatica == 0 ? null : AcessoPonto.Select(Database, refPontoAcessoSaidaAutomatica); }
        }

        /// <summary>
        /// O local dentro do qual este está, ou null.
        /// </summary>
        public AcessoLocal LocalPai
        {
            get
            {
                AcessoLocal l = new AcessoLocal(Database);
                return refParentLocalID != 0 && l.Select(refParentLocalID) ? l : null;
            }
        }
    }
}

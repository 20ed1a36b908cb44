using System;
using System.Collections.Generic;
using QuabeLor.Business.Config;
using QuabeLor.Business.Config.RedeSIGE.Postos;
using QuabeLor.Business.Images;
using QuabeLor.Business.Produtos;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.SIGE3.POS.Paginas
{
    /// <summary>
    /// Página de botões de produtos do POS.
    /// </summary>
    [Serializable]
    public class POSPagina : tblPOSPagina
    {
        // As páginas próprias do POS, que não estão em tblPOSPagina.
        public const long PaginaRefeicoesID = -1;
        public const string NomePaginaRefeicoes = "Refeições";
        public const long PaginaAutocarrosID = -2;
        public const string NomePaginaAutocarros = "Autocarros";
        public const long PaginaParquePosID = -3;
        public const string NomePaginaParquePos = "Parque (pós-pago)";
        public const long PaginaParquePreID = -4;
        public const string NomePaginaParquePre = "Parque (pré-pago)";
        public const long PaginaMenuEmentasID = -5;
        public const string NomePaginaMenuEmentas = "Menu de ementas";

        public POSPagina() : base(Sige3AppBase.Database)
        {
        }

        public POSPagina(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new POSPaginaList(Database);
        }

        private Imagem _Imagem;

        /// <summary>
        /// A imagem do botão da página (refImagem).
        /// </summary>
        public Imagem Imagem
        {
            get
            {
                if (refImagem == 0) return null;
                if (_Imagem == null || _Imagem.ID != refImagem) _Imagem = Imagem.GetByID(refImagem);
                return _Imagem;
            }
            set
            {
                _Imagem = value;
                refImagem = value == null ? 0 : value.ID;
            }
        }

        /// <summary>
        /// A cor do botão da página (Cor, em ARGB).
        /// </summary>
        public System.Drawing.Color Color
        {
            get { return System.Drawing.Color.FromArgb(Cor); }
            set { Cor = value.ToArgb(); }
        }

        /// <summary>
        /// Os produtos da página, pela ordem (lidos de novo a cada chamada).
        /// </summary>
        public POSPaginaProdutoList Produtos
        {
            get
            {
                POSPaginaProdutoList l = new POSPaginaProdutoList(Database);
                if (ID != 0) l.SelectByPOSPagina(this);
                return l;
            }
        }

        /// <summary>
        /// Os postos que mostram a página (lidos de novo a cada chamada).
        /// </summary>
        public POSPaginaPostoList Postos
        {
            get
            {
                POSPaginaPostoList l = new POSPaginaPostoList(Database);
                if (ID != 0) l.SelectByPOSPagina(this);
                return l;
            }
        }

        /// <summary>
        /// Deixa a página com os produtos dados, por esta ordem.
        /// </summary>
        public void UpdateProdutos(ProdutoList produtos)
        {
            List<long> ids = new List<long>();
            foreach (Produto p in produtos) ids.Add(p.ID);
            UpdateProdutos(ids);
        }

        /// <summary>
        /// Deixa a página com os produtos das colocações dadas (de outra página), pela sua ordem.
        /// </summary>
        public void UpdateProdutos(POSPaginaProdutoList produtos)
        {
            List<long> ids = new List<long>();
            foreach (POSPaginaProduto p in produtos) ids.Add(p.refProduto);
            UpdateProdutos(ids);
        }

        /// <summary>
        /// Apaga as colocações da página e coloca os produtos dados (Ordem: a posição na lista). Tudo numa transacção.
        /// </summary>
        private void UpdateProdutos(List<long> produtos)
        {
            bool started = !Database.IsInTransaction;
            Database.StartTransactionIfStartedByMe(started);
            try
            {
                foreach (POSPaginaProduto pp in Produtos)
                    pp.Delete();
                for (int i = 0; i < produtos.Count; i++)
                    new POSPaginaProduto(Database) { refPOSPagina = ID, refProduto = produtos[i], Ordem = i }.Insert();
                Database.CommitIfStartedByMe(started);
            }
            catch
            {
                Database.RollbackIfStartedByMe(started);
                throw;
            }
        }

        /// <summary>
        /// Deixa a página nos postos dados: apaga as ligações aos que não estão na lista e liga os que faltam (no fim).
        /// Tudo numa transacção.
        /// </summary>
        public void UpdatePostos(PostoList postos)
        {
            bool started = !Database.IsInTransaction;
            Database.StartTransactionIfStartedByMe(started);
            try
            {
                POSPaginaPostoList actuais = Postos;
                foreach (POSPaginaPosto pp in actuais)
                    if (!postos.Exists(p => p.ID == pp.refPosto)) pp.Delete();
                foreach (Posto p in postos)
                    if (!actuais.Exists(pp => pp.refPosto == p.ID))
                        new POSPaginaPosto(Database) { refPOSPagina = ID, refPosto = p.ID }.Insert();
                Database.CommitIfStartedByMe(started);
            }
            catch
            {
                Database.RollbackIfStartedByMe(started);
                throw;
            }
        }

        /// <summary>
        /// Os pontos de entrega dos produtos da página (lidos de novo a cada chamada).
        /// </summary>
        public POSPaginaPontoEntregaList PontosEntrega
        {
            get
            {
                POSPaginaPontoEntregaList l = new POSPaginaPontoEntregaList(Database);
                if (ID != 0) l.SelectRowByPOSPagina(ID);
                return l;
            }
        }

        /// <summary>
        /// Deixa a página com os pontos de entrega dados: apaga as ligações aos que não estão na lista e liga os que
        /// faltam. Tudo numa transacção.
        /// </summary>
        public void UpdatePontosEntrega(PontoEntregaList pontos)
        {
            bool started = !Database.IsInTransaction;
            Database.StartTransactionIfStartedByMe(started);
            try
            {
                POSPaginaPontoEntregaList actuais = PontosEntrega;
                foreach (POSPaginaPontoEntrega pe in actuais)
                    if (!pontos.Exists(p => p.ID == pe.refPontoEntrega)) pe.Delete();
                foreach (PontoEntrega p in pontos)
                    if (!actuais.Exists(pe => pe.refPontoEntrega == p.ID))
                        new POSPaginaPontoEntrega(Database) { refPOSPagina = ID, refPontoEntrega = p.ID }.Insert();
                Database.CommitIfStartedByMe(started);
            }
            catch
            {
                Database.RollbackIfStartedByMe(started);
                throw;
            }
        }
    }
}

using System;
using QuabeLor.Business.Produtos;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Documentos
{
    /// <summary>
    /// Linha de um documento. IvaTaxa e DescontoTaxa são fracções (0,23 = 23 %); com IvaIncluido o
    /// preço unitário já traz o IVA.
    /// </summary>
    [Serializable]
    public partial class DocumentoLinha : tblDocumentoLinha
    {
        private Produto _Produto;
        private Documento _Documento;

        /// <summary>
        /// O tipo da linha (gravado como int).
        /// </summary>
        public new DocumentoLinhaTipos Tipo
        {
            get { return (DocumentoLinhaTipos)base.Tipo; }
            set { base.Tipo = (int)value; }
        }

        public DocumentoLinha() : base(Sige3AppBase.Database)
        {
        }

        public DocumentoLinha(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new DocumentoLinhaList(Database);
        }

        public Produto Produto
        {
            get
            {
                if (refProduto == 0) return null;
                if (_Produto == null || _Produto.ID != refProduto)
                {
                    _Produto = new Produto(Database);
                    if (!_Produto.Select(refProduto)) _Produto = null;
                }
                return _Produto;
            }
            set
            {
                _Produto = value;
                refProduto = value == null ? 0 : value.ID;
            }
        }

        /// <summary>A descrição da linha já não é a do seu produto.</summary>
        public bool DescricaoChanged
        {
            get { return Produto != null && Descricao != Produto.Descricao; }
        }

        /// <summary>
        /// Uma cópia da linha por gravar (sem ID nem documento), para juntar a outro documento.
        /// </summary>
        public DocumentoLinha Clone()
        {
            DocumentoLinha l = (DocumentoLinha)MemberwiseClone();
            l.ID = 0;
            l.refDocumento = 0;
            l._Documento = null;
            return l;
        }

        public Documento Documento
        {
            get
            {
                if (_Documento == null || _Documento.ID != refDocumento)
                {
                    _Documento = new Documento(Database);
                    if (!_Documento.Select(refDocumento)) _Documento = null;
                }
                return _Documento;
            }
            set { _Documento = value; }
        }

        /// <summary>
        /// Preço x quantidade, antes do desconto.
        /// </summary>
        private decimal Bruto
        {
            get { return PrecoUnitario * (decimal)Quant; }
        }

        public decimal TotalDesconto
        {
            get { return Math.Round(Bruto * (decimal)DescontoTaxa, 2); }
        }

        /// <summary>
        /// Total da linha com o desconto, como o preço vem (com ou sem IVA).
        /// </summary>
        public decimal Total
        {
            get { return Bruto - TotalDesconto; }
        }

        public decimal TotalComIva
        {
            get { return Math.Round(IvaIncluido ? Total : Total * (1 + (decimal)IvaTaxa), 2); }
        }

        public decimal TotalSemIva
        {
            get { return Math.Round(IvaIncluido ? Total / (1 + (decimal)IvaTaxa) : Total, 2); }
        }

        public decimal Total1SemIva
        {
            get { return TotalSemIva; }
        }

        public decimal Total1ComIva
        {
            get { return TotalComIva; }
        }

        /// <summary>
        /// O valor do IVA da linha.
        /// </summary>
        public decimal ValorIva
        {
            get { return TotalComIva - TotalSemIva; }
        }

        /// <summary>
        /// A taxa de IVA da linha (a da tabela de IVAs com a sua taxa e, havendo, o seu motivo de isenção); null sem
        /// taxa na tabela.
        /// </summary>
        public QuabeLor.Business.Taxes.IVA.Iva Iva
        {
            get
            {
                QuabeLor.Business.Taxes.IVA.Iva comTaxa = null;
                foreach (QuabeLor.Business.Taxes.IVA.Iva i in QuabeLor.Business.Taxes.IVA.IvaList.SelectAll(Database))
                {
                    if (Math.Abs(i.Taxa - IvaTaxa) > 0.00001) continue;
                    if (string.IsNullOrEmpty(MotivoCodigoIva) || i.MotivoCodigo == MotivoCodigoIva) return i;
                    if (comTaxa == null) comTaxa = i;
                }
                return comTaxa;
            }
        }

        /// <summary>
        /// Os totais da linha como ficaram gravados no documento (calculados das colunas gravadas da linha).
        /// </summary>
        public decimal TotalComIvaGuardado
        {
            get { return TotalComIva; }
        }

        public decimal TotalSemIvaGuardado
        {
            get { return TotalSemIva; }
        }

        /// <summary>
        /// O valor do IVA da linha (o mesmo que ValorIva).
        /// </summary>
        public decimal TotalIva
        {
            get { return ValorIva; }
        }

        public decimal PrecoComIva
        {
            get { return IvaIncluido ? PrecoUnitario : Math.Round(PrecoUnitario * (1 + (decimal)IvaTaxa), 2); }
        }

        public decimal PrecoSemIva
        {
            get { return IvaIncluido ? Math.Round(PrecoUnitario / (1 + (decimal)IvaTaxa), 2) : PrecoUnitario; }
        }

        public string DescontoTaxa100Str
        {
            get { return Math.Round(DescontoTaxa * 100, 2).ToString(); }
        }

        public string IvaTaxa100AsStr
        {
            get { return Math.Round(IvaTaxa * 100, 2).ToString(); }
        }

        public string QuantAsStr
        {
            get { return Quant.ToString(); }
        }

        /// <summary>
        /// A descrição do produto da linha; numa linha sem produto, a da linha.
        /// </summary>
        public string ProdutoDescricao
        {
            get { return Produto == null ? Descricao : Produto.Descricao; }
        }

        /// <summary>
        /// A marcação da linha (o período e o início marcados); null numa linha sem período.
        /// </summary>
        public DocumentoLinhaMarcacao Marcacao
        {
            get { return refPeriodo == 0 ? null : new DocumentoLinhaMarcacao(this); }
        }

        /// <summary>
        /// O dia marcado na linha (o início da marcação).
        /// </summary>
        public DateTime Data
        {
            get { return MarcacaoInicio; }
        }

        /// <summary>
        /// O primeiro registo do histórico das refeições ligado a esta linha (a marcação que a linha vendeu); null
        /// quando não há.
        /// </summary>
        public QuabeLor.Business.Refeicoes.Marcacoes.RefeicaoMarcacao GetMarcacaoHistorico()
        {
            QuabeLor.Business.Refeicoes.Marcacoes.RefeicaoMarcacaoList l = new QuabeLor.Business.Refeicoes.Marcacoes.RefeicaoMarcacaoList(Database);
            l.SelectByDocumentoLinha(ID);
            return l.Count > 0 ? l[0] : null;
        }

        /// <summary>
        /// A linha de que esta é componente (o menu ou kit vendido, refParentLinha); null numa linha de topo.
        /// </summary>
        public DocumentoLinha ParentProduto
        {
            get { return refParentLinha == 0 ? null : GetByID(Database, refParentLinha); }
        }

        /// <summary>
        /// As entregas parciais (levantamentos) do produto da linha.
        /// </summary>
        public LevaProdutoList EntregaIncrementalDetalhes
        {
            get { return LevaProdutoList.GetByLinha(ID); }
        }
    }
}

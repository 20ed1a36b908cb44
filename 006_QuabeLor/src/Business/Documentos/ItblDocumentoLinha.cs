/*
 * Declares document lines in layers. ItblDocumentoLinhaBase holds the price, quantity, VAT and
 * discount fields of any line. ItblDocumentoLinha adds order delivery, weekday booking, fine and
 * bus references. The two list interfaces add typed business objects and calls that append meal
 * and text lines.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Types;
using QuabeLor.Business.VendasPendentes.Data;
using QuabeLor.Business.Refeicoes;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Utilizadores.Refeicoes;
using QuabeLor.Business.Escaloes;

namespace QuabeLor.Business.Documentos
{
    public interface ItblDocumentoLinhaBase : IDBEntityBase, IParsable, IWebObject, IDBList
    {
        /// <summary>
        /// DescontoTaxa and IvaTaxa are doubles while the prices are decimals, so arithmetic that
        /// mixes them needs an explicit cast.
        /// </summary>
        double DescontoTaxa{get;set;}
        string Descricao{get;set;}
        long ID{get;set;}
        bool IvaIncluido{get;set;}
        double IvaTaxa{get;set;}
        int Ordem{get;set;}
        long PC{get;set;}
        decimal PrecoUnitario{get;set;}
        decimal PrecoUnitario2 { get; set; }
        double Quant{get;set;}
        long RecRefDocumento {get;set;}
        long refDocumento{get;set;}
        long refPlano{get;set;}
        long refProduto{get;set;}
        long refUtilizador{get;set;}
        /// <summary>
        /// Tipo is a plain int, so comparing it with DocumentoLinhaTipos needs a cast; for example,
        /// (int)DocumentoLinhaTipos.Texto is 1 and Normal is 0.
        /// </summary>
        int Tipo{get;set;}
        /// <summary>
        /// TotalDesconto is get-only, so it cannot be set through this interface.
        /// </summary>
        decimal TotalDesconto{get;}
        string Unidade{get;set;}
        DateTime UPD{get;set;}
        long USR{get;set;}
        string MotivoIva{ get; set; }
        string MotivoCodigoIva { get; set; }
        /// <summary>
        /// The new modifier types GetBusiness as DocumentoLinhaBaseBusinessBase here.
        /// ItblDocumentoLinha redeclares it again as DocumentoLinhaBusinessBase.
        /// </summary>
        new DocumentoLinhaBaseBusinessBase GetBusiness();
    }

    public interface ItblDocumentoLinha:ItblDocumentoLinhaBase
	{
        DateTime EncData { get; set; }
        bool Encomenda { get; set; }
        double EncQuantEntregue { get; set; }
        bool IsMulta { get; set; }
        /// <summary>
        /// MarcacaoActiva goes with a start date, an end date and seven per-weekday flags, Seg
        /// through Dom.
        /// </summary>
        bool MarcacaoActiva { get; set; }
        bool MarcacaoDom { get; set; }
        DateTime MarcacaoFim { get; set; }
        DateTime MarcacaoInicio { get; set; }
        bool MarcacaoQua { get; set; }
        bool MarcacaoQui { get; set; }
        bool MarcacaoSab { get; set; }
        bool MarcacaoSeg { get; set; }
        bool MarcacaoSex { get; set; }
        bool MarcacaoTer { get; set; }
        decimal Multa { get; set; }
        string Referencia { get; set; }
        long refPeriodo { get; set; }
        long refRefeitorio { get; set; }
        long refBusPasse { get; set; }
        long refBusPeriodo { get; set; }
        long refBusZona { get; set; }

        /// <summary>
        /// Get-only, unlike refRefeitorio, which can be set.
        /// </summary>
        long RefeicaoRefeitorioID { get; }

        /// <summary>
        /// The line's document, get-only from the line side.
        /// </summary>
        ItblDocumento Documento { get; }
        ItblVendaPendenteBUS GetNewVendaPendenteBUS();
        new DocumentoLinhaBusinessBase GetBusiness();

        PrecoRefeicao GetPrecoRefeicao();
    }

    public interface ItblDocumentoLinhaBaseList: IDBEntityListBase,IWebList
    {
        /// <summary>
        /// Typed as DocumentoLinhaListBaseBusinessBase. ItblDocumentoLinhaList narrows it again to
        /// DocumentoLinhaListBusinessBase.
        /// </summary>
        new DocumentoLinhaListBaseBusinessBase GetBusiness();
    }
	
}
namespace QuabeLor.Business.Documentos
{
    public interface ItblDocumentoLinhaList:ItblDocumentoLinhaBaseList
	{
		/// <summary>
		/// Three AddRefeicao overloads, all void. The shortest has no verificadata, the middle one
		/// adds it, and the longest also takes an IRefeicao before the tag.
		/// </summary>
		void AddRefeicao(QuabeLor.Business.Refeicoes.IProdutoRefeicao refeicao,double quant,QuabeLor.Business.Produtos.PrecoRefeicao preco,ItblUtilizador ut,QuabeLor.Business.Refeicoes.IRefeicaoTag tag,ItblEscalaoRefeicao escalao );
        void AddRefeicao(QuabeLor.Business.Refeicoes.IProdutoRefeicao refeicao, double quant, QuabeLor.Business.Produtos.PrecoRefeicao preco, ItblUtilizador ut, bool verificadata, QuabeLor.Business.Refeicoes.IRefeicaoTag tag,ItblEscalaoRefeicao escalao);
        void AddRefeicao(QuabeLor.Business.Refeicoes.IProdutoRefeicao refeicao, double quant, QuabeLor.Business.Produtos.PrecoRefeicao preco, ItblUtilizador ut, bool verificadata, IRefeicao rm, QuabeLor.Business.Refeicoes.IRefeicaoTag tag,ItblEscalaoRefeicao escalao);
        
		/// <summary>
		/// Returns an ItblDocumentoLinha, unlike the void AddRefeicao calls.
		/// </summary>
		ItblDocumentoLinha AddTexto(string texto);
        /// <summary>
        /// Takes neither a tag nor a verificadata argument, unlike the AddRefeicao overloads.
        /// </summary>
        void AddRefeicaoOferta(QuabeLor.Business.Refeicoes.IProdutoRefeicao refeicao, double quant, QuabeLor.Business.Produtos.PrecoRefeicao preco,ItblUtilizador ut,ItblEscalaoRefeicao escalao);
		new DocumentoLinhaListBusinessBase GetBusiness();
	}
}

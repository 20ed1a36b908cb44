/*
 * ItblProduto extends ItblProdutoBase with pricing, tax, subsidy, stock and discount data, and
 * hands out helper objects: a ProdutoBusinessBase, a ProdutoParquePos list, an escalao price list,
 * and period and discount lists. Prices come from GetPrecoByEscalao and GetPrecoCategoria, and
 * discounts from methods that take an ItblUtilizador. ItblProdutoEscalao is a price row that links
 * refProduto to refEscalao, and ItblProdutoEscalaoList looks one up by escalao.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Data;
using QuabeLor.Types;

namespace QuabeLor.Business
{
    public interface ItblProduto : QuabeLor.Business.Interfaces.ItblProdutoBase,IDBEntityBase,IParsable,IWebObject,IDBList
    {
        int Cor { get; set; }        
        int CustoTipo { get; set; }
        string EAN { get; set; }
        string EAN2 { get; set; }
        string ExternalID { get; set; }
        bool Finalistas { get; set; }
        bool NomeLivre { get; set; }
        decimal PrecoSubsidio { get; set; }
        
        bool PrecoVariavel { get; set; }
        long refImagem { get; set; }
        long refVector { get; set; }
        bool Sub_Active { get; set; }
        /// <summary>
        /// The Sub_ and SubLivro_ groups each pair an Active flag with a refProdutoPlanoProfile.
        /// SubLivro also adds its own decimal Preco and a Totalidade flag.
        /// </summary>
        long Sub_refProdutoPlanoProfile { get; set; }
        bool SubLivro_Active { get; set; }
        decimal SubLivro_Preco { get; set; }
        long SubLivro_refProdutoPlanoProfile { get; set; }
        bool SubLivro_Totalidade { get; set; }
        int SubsidioTotal { get; set; }
        int Viagens { get; set; }
        int ViagensTipo { get; set; }
    
        /// <summary>
        /// IvaTaxa, Custo, IvaMotivo and IvaMotivoCodigo have only getters here, so code that holds
        /// this interface can read them but not set them.
        /// </summary>
        double IvaTaxa { get;}
        decimal Custo { get; }
        /// <summary>
        /// Computes the cost from the ItblUtilizador passed in, unlike Custo, which is a property
        /// with no arguments.
        /// </summary>
        decimal GetCustoSuplemento(ItblUtilizador user);
        bool LimiteDiario { get; set; }
        double StockMinimo { get; set; }
        bool IsSuplemento { get; set; }
        long refFamilia { get; set; }

        string IvaMotivo { get; }
        string IvaMotivoCodigo { get;  }

        /// <summary>
        /// ProdutoPeriodos can be replaced through its setter, while IDescontos can only be read.
        /// </summary>
        QuabeLor.Business.Autocarros.ItblBusProdutoPeriodoList ProdutoPeriodos { get; set; }
        QuabeLor.Business.Autocarros.ItblBusProdutoDescontoList IDescontos { get;  }


        QuabeLor.Business.Produtos.ProdutoBusinessBase GetBusiness();

       
        QuabeLor.Business.Interfaces.ItblProdutoParquePosList GetProdutoParquePosList();
        






        /// <summary>
        /// Returns a single double for the user, while GetDescontosByUtilizador returns a
        /// List&lt;double&gt; for the same kind of argument.
        /// </summary>
        double GetDescontoByUtilizador(ItblUtilizador u);
        ItblProdutoEscalaoList GetProdutoEscalaoList();


        List<double> GetDescontosByUtilizador(ItblUtilizador ut);
        
        
        
        bool IsDescontoUnico();


        /// <summary>
        /// Takes a classeid and the PrecoProduto already found for an escalao, and returns another
        /// PrecoProduto.
        /// </summary>
        QuabeLor.Business.Produtos.PrecoProduto GetPrecoCategoria(long classeid, QuabeLor.Business.Produtos.PrecoProduto precoEscalao);


        /// <summary>
        /// Returns a decimal for one ItblEscaloes. ItblProdutoEscalao rows store a Preco for each
        /// refEscalao.
        /// </summary>
        decimal GetPrecoByEscalao(ItblEscaloes escalao);
    }

    /// <summary>
    /// Price row that links refProduto and refEscalao and carries a decimal Preco, plus a
    /// MultaPreco paired with a MultaActiva flag.
    /// </summary>
    public interface ItblProdutoEscalao: IDBEntityBase, IParsable, IWebObject, IDBList
    {
        bool MultaActiva { get; set; }
        decimal MultaPreco { get; set; }
        long PC { get; set; }
        decimal Preco { get; set; }
        long ProdutoEscalaoID { get; set; }
        long refEscalao { get; set; }
        long refProduto { get; set; }
        DateTime UPD { get; set; }
        long USR { get; set; }
    }
    public interface ItblProdutoEscalaoList : IDBEntityListBase, System.Collections.IList, IWebList
    {
        /// <summary>
        /// Returns the row that matches an ItblEscaloes, the reverse of ItblEscaloes.GetByProduto.
        /// </summary>
        ItblProdutoEscalao GetByEscalao(ItblEscaloes esc);
    }

}

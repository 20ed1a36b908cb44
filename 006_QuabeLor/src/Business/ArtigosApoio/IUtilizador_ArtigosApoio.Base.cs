/*
 * Looks up a user's support-item price for a product. Subclasses supply the user's support-item
 * rows, and GetPreco picks the first row for the product. PrecoArtigoApoio then carries either a
 * fixed price or a flag to use the product's own price. IProduto_ArtigosApoioBase.GetPreco falls
 * back to its base price when this returns null or the flag is set.
 */
namespace QuabeLor.Business.ArtigosApoio {
	using QuabeLor.Business.Produtos;

	/// <summary>
	/// Classe de negócio de IUtilizador_ArtigosApoio.
	/// </summary>
	public abstract class IUtilizador_ArtigosApoioBase {
		protected ItblUtilizador parent;

		public abstract ArtigosApoioVendaResult CanBuy(ItblProduto produto, double quant);
		public abstract double GetSaldo(ItblProduto produto);
		public abstract ItblUtilizadorArtigosApoioList GetUtilizadorArtigosApoioListByUtilizador();

		protected internal IUtilizador_ArtigosApoioBase(ItblUtilizador parent) {
			this.parent= parent;
		}

		public PrecoArtigoApoio GetPreco(ItblProduto produto) {
			if(produto==null) return null;
			ItblUtilizadorArtigosApoioList list= GetUtilizadorArtigosApoioListByUtilizador();
			// Rows are checked in list order, and the first whose refProduto equals the product ID
			// wins, so later rows for the same product are ignored; no match returns null.
			foreach(ItblUtilizadorArtigosApoio aa in list) 
				if(IsActive(aa, produto))
					return GetPrecoArtigoApoio(aa, produto);
			return null;
		}

		private PrecoArtigoApoio GetPrecoArtigoApoio(ItblUtilizadorArtigosApoio aa, ItblProduto produto) {
			if(aa==null || produto==null) return null;
			if(aa.PrecoProduto) return PrecoArtigoApoio.UsaPrecoProduto();
			return PrecoArtigoApoio.SetPreco(aa.Preco);
		}

		private bool IsActive(ItblUtilizadorArtigosApoio aa, ItblProduto produto) {
			if(aa.refProduto!=produto.ID) return false;
			return true;
		}
	}

	public class PrecoArtigoApoio {
		private PrecoArtigoApoio() {}
		private PrecoProduto _preco;
		private bool _usaPrecoDoProduto;

		public PrecoProduto Preco { get{return _preco;} }
		public bool UsaPrecoDoProduto { get{return _usaPrecoDoProduto;} }

		public static PrecoArtigoApoio UsaPrecoProduto() {
			PrecoArtigoApoio paa= new PrecoArtigoApoio();
			paa._usaPrecoDoProduto = true;
			return paa;
		}
		public static PrecoArtigoApoio SetPreco(decimal valor) {
			PrecoArtigoApoio paa= new PrecoArtigoApoio();
			paa._usaPrecoDoProduto = false;
			// The fixed price goes into both value positions of PrecoProduto, with zero in the
			// other two.
			paa._preco = new PrecoProduto(valor, 0, valor, 0);
			return paa;
		}
	}
}

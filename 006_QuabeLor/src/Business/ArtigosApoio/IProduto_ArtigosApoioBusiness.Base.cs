namespace QuabeLor.Business.ArtigosApoio {
	using QuabeLor;
	using QuabeLor.Business;
	using QuabeLor.Business.Documentos;
	using QuabeLor.Business.Produtos;

	/// <summary>
	/// Classe de negócio de IProduto_ArtigosApoio.
	/// </summary>
	public abstract class IProduto_ArtigosApoioBase {
		/// <summary>
		/// The product this support-item logic works on.
		/// </summary>
		protected ItblProduto _parent;

		/// <summary>
		/// Usado para activar/desactivar opção do ARTIGOS DE APOIO
		/// </summary>
		public abstract bool Active { get; set; }
		/// <summary>
		/// O tipo de profile de restrições a configurar nos artigos de apoio
		/// </summary>
		public abstract long refPlanoProfile { get; set; }

		public abstract ItblProdutoPlanoProfile GetPlanoProfile();

		#region Complements methods

		/// <summary>
		/// Devolve o preço que está configurado como sendo artigos de apoio ou, se não houver, devolve o precoBase
		/// </summary>
		public PrecoProduto GetPreco(ItblUtilizador ut, PrecoProduto precoBase) {
			if(ut==null) return precoBase;
			if(!(ut is Utilizadores.IUtilizador_WithArtigosApoio)) return precoBase;
			PrecoArtigoApoio preco= ((Utilizadores.IUtilizador_WithArtigosApoio)ut).GetArtigosApoio().GetPreco(this._parent);
			if(preco==null || preco.UsaPrecoDoProduto) return precoBase;
			// Only here is the configured support-item price used.
			return preco.Preco;
		}

		#endregion

		/// <summary>
		/// Constructor of IProduto_ArtigosApoioBase
		/// </summary>
		protected IProduto_ArtigosApoioBase(ItblProduto parent){ 
			this._parent = parent;
		}
	}
}

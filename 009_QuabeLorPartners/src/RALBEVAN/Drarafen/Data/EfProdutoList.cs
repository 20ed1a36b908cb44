/*
 * Exported product list with a lookup by ProdutoID.
 */
using System;
using IR.Bases.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Data;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Terceiros;
using QuabeLor.Business.Utilizadores;

namespace QuabeLor.Partners.RALBEVAN.Drarafen.Data
{
	public class EfProdutoList : IRListBase<EfProduto>
	{
		#region Index of ProdutoID
		/// <summary>
		/// Forward scan returning the first index whose ProdutoID equals produto.ProdutoID; null
		/// gives -1.
		/// </summary>
		internal int IndexOfProdutoID(Produto produto)
		{
			if (produto == null) return -1;
			for (int i = 0; i < Count; i++)
			{
				if (this[i].ProdutoID == produto.ProdutoID) return i;
			}
			return -1;


		}
		#endregion
	}
}

/*
 * Exported third-party list with a lookup by TerceiroID.
 */
using IR.Bases.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Data;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Terceiros;
using QuabeLor.Business.Utilizadores;

namespace QuabeLor.Partners.RALBEVAN.Drarafen.Data
{
	public class EfTerceiroList : IRListBase<EfTerceiro>
	{
		/// <summary>
		/// Returns the first matching index by TerceiroID, or -1 when terceiro is null or absent.
		/// </summary>
		internal int IndexOfTerceiroID(Terceiro terceiro)
		{
			if (terceiro == null) return -1;
			for (int i = 0; i < Count; i++)
			{
				if (this[i].TerceiroID == terceiro.TerceiroID) return i;
			}
			return -1;


		}
	}
}

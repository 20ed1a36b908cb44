/*
 * List of exported cost-centre rows with two lookups on CentroCustoID, one from a business object
 * and one from a bare id.
 */
using IR.Bases.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Data;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.CentroCustos;
using QuabeLor.Business.Documentos;

namespace QuabeLor.Partners.RALBEVAN.Drarafen.Data
{
	public class EfCentroCustoList : IRListBase<EfCentroCusto>
	{
		#region IndexOfCentroCustID
		/// <summary>
		/// Returns the first index whose CentroCustoID equals centroCusto.ID, or -1 for null or no
		/// match.
		/// </summary>
		public int IndexOfCentroCustID(CentroCusto centroCusto)
		{
			if (centroCusto == null) return -1;
			for (int i = 0; i < Count; i++)
			{
				if (this[i].CentroCustoID == centroCusto.ID) return i;
			}
			return -1;
		}
		#endregion

		/// <summary>
		/// Same forward scan as IndexOfCentroCustID, but from a bare id, so there is no null case.
		/// </summary>
		internal int IndexOfrefCentro(long id)
		{
			for (int i = 0; i < Count; i++)
			{
				if (this[i].CentroCustoID == id) return i;
			}
			return -1;
		}
	}
}

/*
 * List of Coluna entries, with a helper to add one and a way to measure the row height they need.
 */
using System;
using System.Collections.Generic;

namespace QuabeLor.Relatorios.Classes
{
	/// <summary>
	/// Descrição resumida de Colunas.
	/// </summary>
	public class Colunas : List<Coluna>
	{
		public void AddRow(Int32 num, string nome, Business.Relatorios.ICampo c)
		{
			this.Add(new Coluna(num, nome, c));
		}

		/// <summary>
		/// Largest integer half letter size among the columns, e.g. sizes 9 and 12 give 4 and 6, so
		/// 6; an empty list gives 0.
		/// </summary>
		public Int32 GetMaxHeight()
		{
			Int32 max = 0;
			for (int i = 0; i < this.Count; i++)
			{
				if ((this[i].Campo.IFonteCampo.TamanhoLetra / 2) > max)
					max = this[i].Campo.IFonteCampo.TamanhoLetra / 2;
			}
			return max;
		}
	}
}

/*
 * Immutable holder that pairs a column number and name with the report field (ICampo) whose font
 * decides the column's height.
 */
using System;

namespace QuabeLor.Relatorios.Classes
{
	/// <summary>
	/// Descrição resumida de Coluna.
	/// </summary>
	public class Coluna
	{
		/// <summary>
		/// Field whose IFonteCampo is read by Colunas.GetMaxHeight.
		/// </summary>
		private Business.Relatorios.ICampo _c;
		private int _num;
		private string _nome;

		public Coluna(Int32 num, string nome, Business.Relatorios.ICampo c)
		{
			_num = num;
			_nome = nome;
			_c = c;
		}

		public Business.Relatorios.ICampo Campo
		{
			get
			{
				return _c;
			}
		}

		public int Num
		{
			get
			{
				return _num;
			}
		}

		public string Nome
		{
			get
			{
				return _nome;
			}
		}

	}
}

using System;

namespace QuabeLor.Regional
{
	/// <summary>
	/// Descreve os padrões de formatação de moeda
	/// </summary>
	public enum MoneyFormats
	{
		/// <summary>
		/// Símbolo em frente
		/// </summary>
		Before,
		/// <summary>
		/// Símbolo depois
		/// </summary>
		After,
		/// <summary>
		/// Sem símbolo apenas decimal
		/// </summary>
		Decimal,
		/// <summary>
		/// Símbolo depois, separado por um espaço
		/// </summary>
		After1Space
	}
}

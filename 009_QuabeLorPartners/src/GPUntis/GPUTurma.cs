/*
 * Holds one class record described by the File and Field attributes and fills gaps lazily. Reading
 * Descricao falls back to TurmaID, and reading Ano parses leading digits from Descricao, so one
 * read of Ano can store values into both fields. TurmaEDesricao joins the raw ID and description
 * unless a setter has supplied a composed value.
 */
using System;
using QuabeLor.DTS;
using QuabeLor.Business.Terceiros;

namespace QuabeLor.Partners.GPUntis
{
	/// <summary>
	/// Descrição resumida de GPUTurma.
	/// </summary>
	[File("GPU003")]
	public class GPUTurma
	{

		private String _TurmaID;	
		[Field(0,5)]					
		public String TurmaID
		{
			get { return this._TurmaID; }
			set { this._TurmaID = value; }
		}

		private String _Descricao;
		[Field(1,100)]
		public String Descricao
		{
			get 
			{
				// Empty or "0" counts as unset, and the fallback is kept in the field so later
				// reads see it.
				if ( String.IsNullOrEmpty(_Descricao) || _Descricao=="0")
					_Descricao = _TurmaID;

				return this._Descricao; 
			}
			set 
			{ 
				this._Descricao = value; 
			}
		}

		private String _Ano;
		[Field(13,5)]
		public String Ano
		{
			get 
			{
				if (String.IsNullOrEmpty(_Ano) || _Ano=="0")
					_Ano = TryParseAno(Descricao);

				return this._Ano; 
			}
			set 
			{ 
				this._Ano = value; 
			}
		}

		protected bool _NomeComposto=false;
		private String _TurmaEDesricao;

		public String TurmaEDesricao
		{
			get
			{
				if (this._NomeComposto)
				{
					return this._TurmaEDesricao;
				}
				else
				return this._TurmaID + " " + this._Descricao;
			}
			set
			{
				this._NomeComposto = true;
				this._TurmaEDesricao = value;
			}
		}

		/// <summary>
		/// Keeps only the digits before the first non-digit: "10A" gives "10", and "A10" gives "0".
		/// </summary>
		private String TryParseAno(string _Descricao)
		{
			string xAno = "";

			for (int xI = 0; xI < _Descricao.Length; xI++)
			{
				if (Char.IsDigit(_Descricao[xI]))
					xAno += _Descricao[xI].ToString();
				else
					break;
			}
			if(string.IsNullOrEmpty(xAno)) xAno="0";

			return xAno;

		}

		public override string ToString()
		{
			return this._Descricao;
		}
	}
}

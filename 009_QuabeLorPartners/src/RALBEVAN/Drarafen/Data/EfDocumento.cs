/*
 * Flattens a business document into one row of the Documento table: third-party id, type and name,
 * address and tax number, document type, series, number, dates and payment terms. FromDocumento
 * creates the row and copies each value, turning nested objects that may be missing into 0 rather
 * than reading them. DeleteAll1 clears the table through a throwaway instance.
 */
using System;
using IR.Bases.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Data;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.CentroCustos;
using QuabeLor.Business.Documentos;

namespace QuabeLor.Partners.RALBEVAN.Drarafen.Data
{
	public class EfDocumento : IRItemBase
	{
		protected override string TableName { get { return "Documento"; } }
		protected override void InitFields()
		{
			AddKey<Int64>("ID");
			AddField<Int64>("DocumentoID");
			
			AddField<Int64>("TerceiroID");
			AddField<Int32>("TipoTerceiro");
			AddField<string>("Nome");
			AddField<string>("Morada");
			AddField<string>("NIF");

			AddField<Int32>("TipoDoc");
			AddField<string>("Serie");
			AddField<string>("NumeroDocumento");
			AddField<DateTime>("Data");
			AddField<DateTime>("DataVencimento");


			AddField<Int32>("CondicaoPagamento");

		}
		/// <summary>
		/// Property indexes follow the order of the AddKey and AddField calls above; inserting a
		/// field means renumbering every later property.
		/// </summary>
		public Int64 ID { get { return (Int64)FieldValues[0]; } set { FieldValues[0] = value; } }
		public Int64 DocumentoID { get { return (Int64)FieldValues[1]; } set { FieldValues[1] = value; } }
		public Int64 TerceiroID { get { return (Int64)FieldValues[2]; } set { FieldValues[2] = value; } }
		public Int32 TipoTerceiro { get { return (Int32)FieldValues[3]; } set { FieldValues[3] = value; } }
		public string Nome { get { return (string)FieldValues[4]; } set { FieldValues[4] = value; } }
		public string Morada { get { return (string)FieldValues[5]; } set { FieldValues[5] = value; } }
		public string NIF { get { return (string)FieldValues[6]; } set { FieldValues[6] = value; } }
		public Int32 TipoDoc { get { return (Int32)FieldValues[7]; } set { FieldValues[7] = value; } }
		public string Serie { get { return (string)FieldValues[8]; } set { FieldValues[8] = value; } }
		public string NumeroDocumento { get { return (string)FieldValues[9]; } set { FieldValues[9] = value; } }
		public DateTime Data { get { return (DateTime)FieldValues[10]; } set { FieldValues[10] = value; } }
		public DateTime DataVencimento { get { return (DateTime)FieldValues[11]; } set { FieldValues[11] = value; } }
		/// <summary>
		/// Backed by the column registered as CondicaoPagamento.
		/// </summary>
		public int CondicoesPagamento { get { return (Int32)FieldValues[12]; } set { FieldValues[12] = value; } }

		internal static EfDocumento FromDocumento(Documento doc, DateTime dataexp)
		{
			EfDocumento ret = new EfDocumento();
			// The row's own ID key is not set; DocumentoID carries the source document id.
			ret.DocumentoID = doc.ID;
			ret.TerceiroID = doc.refTerceiro;
			// A document with no Terceiro stores 0 as third-party type; the same rule holds for
			// TipoDoc and CondicoesPagamento below.
			ret.TipoTerceiro = doc.Terceiro == null ? 0 : doc.Terceiro.TipoAsInt;
			ret.Nome = doc.Nome;
			ret.Morada = doc.Morada;
			ret.NIF = doc.NIF;
			ret.TipoDoc = doc.TipoDocumento == null ? 0 : doc.TipoDocumento.TipoAsInt;
			ret.Serie = doc.SerieNome;
			ret.NumeroDocumento = doc.NumAsStr;
			ret.Data = doc.Data;
			ret.DataVencimento = doc.DataVencimento;
			// Stores the number of days of the payment condition, so a 30-day condition stores 30,
			// and 0 when there is none.
			ret.CondicoesPagamento = doc.CondicaoPagamento == null ? 0 : doc.CondicaoPagamento.Dias;
			return ret;
		}

		#region DeleteAll - Instancia a Classe e invoca o método DeleteAll
		internal static void DeleteAll1()
		{
			EfDocumento Item = new EfDocumento();
			Item.DeleteAll();
		}
		#endregion
	}
}

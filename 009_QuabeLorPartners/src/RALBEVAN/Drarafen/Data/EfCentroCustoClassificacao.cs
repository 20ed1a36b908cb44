/*
 * Builds rows of the CentroCustoClassificacao table, each linking an exported cost-centre row to a
 * document line id with an export date. FromCentroCustoClassificacao creates the row and fills it
 * through FromCentroCustoClassificacaoBase, and the row's own ID is not set here.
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
	public class EfCentroCustoClassificacao : IRItemBase
	{
		protected override string TableName { get { return "CentroCustoClassificacao"; } }
		protected override void InitFields()
		{
			AddKey<Int64>("ID");
			AddField<Int64>("refCentroCusto");
			AddField<String>("refDocumentoLinha");
			AddField<DateTime>("DataExportacao");
		}
		public Int64 ID { get { return (Int64)FieldValues[0]; } set { FieldValues[0] = value; } }
		public Int64 refCentroCusto { get { return (Int64)FieldValues[1]; } set { FieldValues[1] = value; } }
		/// <summary>
		/// The column is declared as String in InitFields, so this property converts FieldValues[2] to
		/// Int64 when read.
		/// </summary>
		public Int64 refDocumentoLinha { get { return Convert.ToInt64(FieldValues[2]); } set { FieldValues[2] = value; } }
		public DateTime DataExportacao { get { return (DateTime)FieldValues[3]; } set { FieldValues[3] = value; } }

		public void FromCentroCustoClassificacaoBase(EfCentroCusto cc, Int64 DocLinhaID, DateTime dataexp)
		{
			// Takes the EfCentroCusto row's own ID key, not its CentroCustoID, so cc must already
			// carry the ID it has in the CentroCusto table for the link to point at it.
			refCentroCusto = cc.ID;
			refDocumentoLinha = DocLinhaID;
			DataExportacao = dataexp;
		}
		public static EfCentroCustoClassificacao FromCentroCustoClassificacao(EfCentroCusto cc, Int64 DocLinhaID, DateTime dataexp)
		{
			var ret = new EfCentroCustoClassificacao();
			ret.FromCentroCustoClassificacaoBase(cc, DocLinhaID, dataexp);
			return ret;

		}

		#region DeleteAll - Instancia a Classe e invoca o método DeleteAll
		internal static void DeleteAll1()
		{
			EfCentroCustoClassificacao Item = new EfCentroCustoClassificacao();
			Item.DeleteAll();
		}
		#endregion
	}
}

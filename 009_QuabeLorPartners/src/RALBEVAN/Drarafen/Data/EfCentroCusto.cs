/*
 * Maps a business cost centre onto a row of the CentroCusto table for export and can clear that
 * table. FromCentroCusto creates the row and fills it through FromCentroCustoBase, which copies
 * the source ID, code and description and stamps the export date. The row's own ID key is not set
 * here.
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
	public class EfCentroCusto : IRItemBase
	{
		protected override string TableName { get { return "CentroCusto"; } }
		protected override void InitFields()
		{
			AddKey<Int64>("ID");
			AddField<Int64>("CentroCustoID");
			AddField<String>("Codigo");
			AddField<String>("Nome");
			AddField<DateTime>("DataExportacao");
		}
		/// <summary>
		/// Each property reads and writes FieldValues at the position of its AddKey or AddField
		/// call in InitFields, so the two lists must keep the same order.
		/// </summary>
		public Int64 ID { get { return (Int64)FieldValues[0]; } set { FieldValues[0] = value; } }
		public Int64 CentroCustoID { get { return (Int64)FieldValues[1]; } set { FieldValues[1] = value; } }
		public String Codigo { get { return (String)FieldValues[2]; } set { FieldValues[2] = value; } }
		public String Nome { get { return (String)FieldValues[3]; } set { FieldValues[3] = value; } }
		public DateTime DataExportacao { get { return (DateTime)FieldValues[4]; } set { FieldValues[4] = value; } }

		public void FromCentroCustoBase(CentroCusto cc, DateTime dataexp)
		{
			CentroCustoID = cc.ID;
			Codigo = cc.Codigo;
			// The source Descricao is what lands in the Nome column.
			Nome = cc.Descricao;
			DataExportacao = dataexp;
		}
		public static EfCentroCusto FromCentroCusto(CentroCusto cc, DateTime dataexp)
		{
			var ret = new EfCentroCusto();
			ret.FromCentroCustoBase(cc, dataexp);
			return ret;

		}

		#region DeleteAll - Instancia a Classe e invoca o método DeleteAll
		internal static void DeleteAll1()
		{
			EfCentroCusto Item = new EfCentroCusto();
			Item.DeleteAll();
		}
		#endregion
	}
}

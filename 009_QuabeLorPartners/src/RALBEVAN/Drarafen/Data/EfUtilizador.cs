/*
 * Copies a business user into a row of the Utilizador table: identity, group, sex, birth date,
 * address, phones, linked third party, year and class. FromUtilizador creates the row and fills it
 * through FromUtilizadorBase, which can also refill an existing row. The row's own ID key is not
 * set here. DeleteAll1 clears the table through a throwaway instance.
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
	public class EfUtilizador : IRItemBase
	{
		protected override string TableName { get { return "Utilizador"; } }
		protected override void InitFields()
		{
			AddKey<long>("ID");
			AddField<long>("UtilizadorID");
			AddField<string>("Nome");
			AddField<string>("Grupo");
			AddField<int>("Sexo");
			AddField<DateTime>("DataNascimento");
			AddField<string>("Morada");
			AddField<string>("CodigoPostal");
			AddField<string>("CodigoPostalExtencao");
			AddField<string>("TelCasa");
			AddField<string>("Telemovel");
            AddField<Int64>("refTerceiro");
            AddField<string>("Ano");
            AddField<string>("Turma");
        }
		/// <summary>
		/// Each property indexes FieldValues by the position of its AddKey or AddField call, from 0
		/// for ID up to 13 for Turma, so the two lists must change together.
		/// </summary>
		public long ID { get { return (long)FieldValues[0]; } set { FieldValues[0] = value; } }
		public long UtilizadorID { get { return (long)FieldValues[1]; } set { FieldValues[1] = value; } }
		public string Nome { get { return (string)FieldValues[2]; } set { FieldValues[2] = value; } }
		public string Grupo { get { return (string)FieldValues[3]; } set { FieldValues[3] = value; } }
		/// <summary>
		/// Sexo is kept as the integer form given by SexoAsInt.
		/// </summary>
		public Int32 Sexo { get { return (Int32)FieldValues[4]; } set { FieldValues[4] = value; } }
		public DateTime DataNascimento { get { return (DateTime)FieldValues[5]; } set { FieldValues[5] = value; } }
		public string Morada { get { return (string)FieldValues[6]; } set { FieldValues[6] = value; } }
		public string CodigoPostal { get { return (string)FieldValues[7]; } set { FieldValues[7] = value; } }
		public string CodigoPostalExtencao { get { return (string)FieldValues[8]; } set { FieldValues[8] = value; } }
		public string TelCasa { get { return (string)FieldValues[9]; } set { FieldValues[9] = value; } }
		public string Telemovel { get { return (string)FieldValues[10]; } set { FieldValues[10] = value; } }
        public Int64 refTerceiro { get { return (Int64)FieldValues[11]; } set { FieldValues[11] = value; } }
        public string Ano { get { return (string)FieldValues[12]; } set { FieldValues[12] = value; } }
        public string Turma { get { return (string)FieldValues[13]; } set { FieldValues[13] = value; } }

		internal void FromUtilizadorBase(Utilizador ut, DateTime dataexportacao)
		{
			UtilizadorID = ut.ID;
			Nome = ut.Nome;
			// Group and class are copied by name (GrupoNome, TurmaNome), not by id.
			Grupo = ut.GrupoNome;
			Sexo = ut.SexoAsInt;
			DataNascimento = ut.DataNascimento;
			Morada = ut.Morada;
			CodigoPostal = ut.CodigoPostal;
			CodigoPostalExtencao = ut.CodigoPostalExtencao;
			TelCasa = ut.TelCasa;
			Telemovel = ut.Telemovel;
            refTerceiro = ut.refTerceiro;
            Ano = ut.Ano;
            Turma = ut.TurmaNome;
		}

		internal static EfUtilizador FromUtilizador(Utilizador ut, DateTime dataexportacao)
		{
            var ret = new EfUtilizador();
			ret.FromUtilizadorBase(ut, dataexportacao);
			return ret;

		}

		#region DeleteAll - Instancia a Classe e invoca o método DeleteAll
		internal static void DeleteAll1()
		{
			EfUtilizador Item = new EfUtilizador();
			Item.DeleteAll();
		}
		#endregion
	}
}

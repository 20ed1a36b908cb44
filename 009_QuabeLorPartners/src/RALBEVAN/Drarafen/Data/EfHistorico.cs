/*
 * Describes a row of the u_historico table, which records an export run by its export date, table
 * name and process id, plus import date and user columns. FromHistorico fills only the export
 * date, table name and process id; the key, DataImp and UserImp are left unset in this code.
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
    public class EfHistorico : IRItemBase
    {
        protected override string TableName { get { return "u_historico"; } }
        protected override void InitFields()
        {
            AddKey<Int64>("ID");
            AddField<DateTime>("DataExp");
            AddField<string>("Tabela");
            AddField<DateTime>("DataImp");
            AddField<string>("UserImp");
            AddField<long>("ProcID");
        }
        /// <summary>
        /// Properties map to FieldValues positions 0 to 5 in the order the fields are added in
        /// InitFields.
        /// </summary>
        public Int64 ID { get { return (Int64)FieldValues[0]; } set { FieldValues[0] = value; } }
        public DateTime DataExp { get { return (DateTime)FieldValues[1]; } set { FieldValues[1] = value; } }
        public string Tabela { get { return (string)FieldValues[2]; } set { FieldValues[2] = value; } }
        public DateTime DataImp { get { return (DateTime)FieldValues[3]; } set { FieldValues[3] = value; } }
        public string UserImp { get { return (string)FieldValues[4]; } set { FieldValues[4] = value; } }
        public long ProcID { get { return (long)FieldValues[5]; } set { FieldValues[5] = value; } }

        #region Metodos para criar histórico

		/// <summary>
		/// Only builds the object; it does not write it anywhere.
		/// </summary>
		internal static EfHistorico FromHistorico(DateTime dataex, string Tabela, long procID)
        {
            EfHistorico u = new EfHistorico();
            u.DataExp = dataex;
            u.Tabela = Tabela;
            u.ProcID = procID;
            return u;
        }
        #endregion
    }
}

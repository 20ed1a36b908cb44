/*
 * Maps a business third party into a row for a Terceiro table, with its ID, type as an integer,
 * name, address, tax number, phone, email and payment days. FromTerceiro creates the row and fills
 * it through FromTerceiroBase.
 */
using System;
using IR.Bases.Data;
using System.Data.SqlClient;
using System.Data.Common;

using SIGE3 = QuabeLor.Data.Sige3;
using SIGE3B = QuabeLor.Business.Terceiros;

namespace QuabeLor.Partners.RALBEVAN.Drarafen
{
    public class EfTerceiro : IRItemBase
    {
        protected override string TableName { get { return "Terceiro"; } }

        protected override void InitFields()
        {
            AddKey<Int64>("ID");
            AddField<Int64>("TerceiroID");
            AddField<Int32>("TipoTerceiro");
            AddField<String>("Nome");
            AddField<String>("Morada");
            AddField<String>("NIF");
            AddField<String>("Telefone");
            AddField<String>("Telemovel");
            AddField<String>("Email");
            AddField<Int32>("CondicoesPagamento");
        }

        /// <summary>
        /// Each property reads FieldValues by position, so the indexes must follow the order of the
        /// AddKey and AddField calls in InitFields.
        /// </summary>
        public Int64 ID { get { return (Int64)FieldValues[0]; } set { FieldValues[0] = value; } }
        public Int64 TerceiroID { get { return (Int64)FieldValues[1]; } set { FieldValues[1] = value; } }
        public Int32 TipoTerceiro { get { return (Int32)FieldValues[2]; } set { FieldValues[2] = value; } }
        public String Nome { get { return (String)FieldValues[3]; } set { FieldValues[3] = value; } }
        public String Morada { get { return (String)FieldValues[4]; } set { FieldValues[4] = value; } }
        public String NIF { get { return (String)FieldValues[5]; } set { FieldValues[5] = value; } }
        public String Telefone { get { return (String)FieldValues[6]; } set { FieldValues[6] = value; } }
        public String Telemovel { get { return (String)FieldValues[7]; } set { FieldValues[7] = value; } }
        public String Email { get { return (String)FieldValues[8]; } set { FieldValues[8] = value; } }
        public Int32 CondicoesPagamento { get { return (Int32)FieldValues[9]; } set { FieldValues[9] = value; } }

        /// <summary>
        /// Fills the mapped columns on this row but leaves the ID key untouched.
        /// </summary>
        public void FromTerceiroBase(QuabeLor.Business.Terceiros.Terceiro cli, DateTime dataexp)
        {
            TerceiroID = cli.ID;
            TipoTerceiro = cli.TipoAsInt;
            Nome = cli.Nome;
            Morada = cli.Morada;
            NIF = cli.NIF;
            Telefone = cli.Telefone;
            // Telemovel is always written as an empty string, whatever the source third party
            // holds.
            Telemovel = "";
            Email = cli.email;
            // A third party with no payment condition gets 0 days; otherwise that condition's
            // Dias, for example 30, is copied.
            CondicoesPagamento = cli.CondicaoPagamento == null ? 0 : cli.CondicaoPagamento.Dias;
        }

        /// <summary>
        /// Creates a new row and fills it through FromTerceiroBase.
        /// </summary>
        public static EfTerceiro FromTerceiro(QuabeLor.Business.Terceiros.Terceiro cli, DateTime dataexp)
        {
            var trc = new EfTerceiro();
            trc.FromTerceiroBase(cli, dataexp);
            return trc;
        }

        /// <summary>
        /// A throwaway instance is created only because DeleteAll is an instance member.
        /// </summary>
        internal static void DeleteAll1()
        {
            var l = new EfTerceiro();
            l.DeleteAll();
        }
    }
}

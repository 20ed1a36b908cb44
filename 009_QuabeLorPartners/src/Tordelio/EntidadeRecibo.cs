/*
 * Maps one EntidadeRecibo row: InitFields registers the int key reciboID and twelve further
 * fields. Each property below casts the FieldValues slot whose index equals the position of its
 * registration call. The DateTime, decimal and int getters cast straight to the value type, so
 * they expect their slots to hold that type.
 */
using System;
using IR.Bases.Data;

namespace Tordelio
{
    public class EntidadeRecibo : IRItemBase
    {
        protected override string TableName
        {
            get { return "EntidadeRecibo"; }
        }

        protected override void InitFields()
        {
            // The key is registered first, in slot 0; the twelve AddField calls after it fill
            // slots 1 through 12 in order.
            this.AddKey<int>("reciboID");
            this.AddField<string>("codigoPOS");
            this.AddField<decimal>("valor");
            this.AddField<string>("login");
            this.AddField<DateTime>("data");
            this.AddField<string>("codigoTerceiro");
            this.AddField<string>("descricaoTerceiro");
            this.AddField<string>("tipoRecibo");

            // These four and TipoConta follow the receipt columns; Erro and TipoConta are
            // registered with capitalised names, and their property names use the same spelling.
            this.AddField<DateTime>("dataCriacao");
            this.AddField<DateTime>("dataImportacao");
            this.AddField<string>("Erro");
            this.AddField<string>("descricaoPOS");
            // Last registration, slot 12; a new field goes after it, or every property index from
            // the insertion point on must be renumbered.
            this.AddField<int>("TipoConta");

        }

        public int reciboID
        {
            get { return (int)this.FieldValues[0]; }
            set { this.FieldValues[0] = value; }
        }

        public string codigoPOS
        {
            get { return (string)this.FieldValues[1]; }
            set { this.FieldValues[1] = value; }
        }

        public decimal valor
        {
            get { return (decimal)this.FieldValues[2]; }
            set { this.FieldValues[2] = value; }
        }

        public string login
        {
            get { return (string)this.FieldValues[3]; }
            set { this.FieldValues[3] = value; }
        }

        public DateTime data
        {
            get { return (DateTime)this.FieldValues[4]; }
            set { this.FieldValues[4] = value; }
        }

        public string codigoTerceiro
        {
            get { return (string)this.FieldValues[5]; }
            set { this.FieldValues[5] = value; }
        }

        public string descricaoTerceiro
        {
            get { return (string)this.FieldValues[6]; }
            set { this.FieldValues[6] = value; }
        }

        public string tipoRecibo
        {
            get { return (string)this.FieldValues[7]; }
            set { this.FieldValues[7] = value; }
        }

        public DateTime dataCriacao
        {
            get { return (DateTime)this.FieldValues[8]; }
            set { this.FieldValues[8] = value; }
        }

        public DateTime dataImportacao
        {
            get { return (DateTime)this.FieldValues[9]; }
            set { this.FieldValues[9] = value; }
        }

        public string Erro
        {
            get { return (string)this.FieldValues[10]; }
            set { this.FieldValues[10] = value; }
        }

        public string descricaoPOS
        {
            get { return (string)this.FieldValues[11]; }
            set { this.FieldValues[11] = value; }
        }

        public int TipoConta
        {
            // Cast to int, matching the AddField<int> call that registered TipoConta in this slot.
            get { return (int)this.FieldValues[12]; }
            set { this.FieldValues[12] = value; }
        }

    }
}

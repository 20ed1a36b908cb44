/*
 * Maps one EntidadeReciboLinha row: the int key linhaid plus six fields registered in InitFields,
 * each read back through the FieldValues slot at its registration position.
 */
using IR.Bases.Data;

namespace Tordelio
{
    public class EntidadeReciboLinha : IRItemBase
    {
        protected override string TableName
        {
            get { return "EntidadeReciboLinha"; }
        }

        protected override void InitFields()
        {
            this.AddKey<int>("linhaid");
            // reciboid is a plain int field in slot 1 and is not part of the key; only linhaid is
            // registered as key here.
            this.AddField<int>("reciboid");
            this.AddField<string>("codigoProduto");
            this.AddField<string>("descricaoProduto");
            this.AddField<decimal>("quantidade");
            this.AddField<decimal>("valorUnitario");
            // valorTotal is stored on its own in slot 6; nothing in this class derives it from
            // quantidade and valorUnitario, so it holds whatever was last assigned.
            this.AddField<decimal>("valorTotal");
        }


        public int linhaid
        {
            get { return (int)this.FieldValues[0]; }
            set { this.FieldValues[0] = value; }
        }

        public int reciboid
        {
            get { return (int)this.FieldValues[1]; }
            set { this.FieldValues[1] = value; }
        }

        public string codigoProduto
        {
            get { return (string)this.FieldValues[2]; }
            set { this.FieldValues[2] = value; }
        }

        public string descricaoProduto
        {
            get { return (string)this.FieldValues[3]; }
            set { this.FieldValues[3] = value; }
        }

        public decimal quantidade
        {
            get { return (decimal)this.FieldValues[4]; }
            set { this.FieldValues[4] = value; }
        }

        public decimal valorUnitario
        {
            get { return (decimal)this.FieldValues[5]; }
            set { this.FieldValues[5] = value; }
        }

        public decimal valorTotal
        {
            get { return (decimal)this.FieldValues[6]; }
            set { this.FieldValues[6] = value; }
        }
    }
}

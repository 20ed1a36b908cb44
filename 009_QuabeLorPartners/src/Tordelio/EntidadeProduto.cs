/*
 * Maps one row of the EntidadeProduto table onto typed properties. InitFields registers the string
 * key codigo and then nine fields. Each property reads or writes the FieldValues slot whose index
 * equals the position of its registration call.
 */
using System;
using IR.Bases.Data;

namespace Tordelio
{
    public class EntidadeProduto : IRItemBase
    {

        protected override string TableName
        {
            get { return "EntidadeProduto"; }   
        }

        protected override void InitFields()
        {
            // Registered first, so codigo is slot 0; each later AddField takes the next slot, and
            // every property index below depends on this order.
            this.AddKey<string>("codigo");
            this.AddField<string>("descricao");
            this.AddField<decimal>("precovenda");
            this.AddField<int>("grupoproduto");
            this.AddField<int>("perfilfinanceiro");
            this.AddField<int>("tipoartigo");
            this.AddField<DateTime>("datacriacao");
            this.AddField<bool>("eliminado");

            // dataimportacao and erro follow the product columns as slots 8 and 9; inserting a
            // field before them means renumbering both properties.
            this.AddField<DateTime>("dataimportacao");
            this.AddField<string>("erro");
        }



        #region Campos

        public string codigo
        {
            // Returns whatever slot 0 holds; a null there comes back as null because a string cast
            // passes null through.
            get { return (string)this.FieldValues[0]; }
            set { this.FieldValues[0] = value; }
        }

        public string descricao
        {
            get { return (string)this.FieldValues[1]; }
            set { this.FieldValues[1] = value; }
        }

        public decimal precovenda
        {
            get { return (decimal)this.FieldValues[2]; }
            set { this.FieldValues[2] = value; }
        }
        public int grupoproduto
        {
            get { return (int)this.FieldValues[3]; }
            set { this.FieldValues[3] = value; }
        }
        public int perfilfinanceiro
        {
            get { return (int)this.FieldValues[4]; }
            set { this.FieldValues[4] = value; }
        }

        public int tipoartigo
        {
            get { return (int)this.FieldValues[5]; }
            set { this.FieldValues[5] = value; }
        }
        public DateTime datacriacao
        {
            get { return (DateTime)this.FieldValues[6]; }
            set { this.FieldValues[6] = value; }
        }

        /// <summary>
        /// Slot 7, registered as bool; this class only stores the flag and nothing here filters on
        /// it.
        /// </summary>
        public bool eliminado
        {
            get { return (bool)this.FieldValues[7]; }
            set { this.FieldValues[7] = value; }
        }

        public DateTime dataimportacao
        {
            get { return (DateTime)this.FieldValues[8]; }
            set { this.FieldValues[8] = value; }
        }

        public string erro
        {
            get { return (string)this.FieldValues[9]; }
            set { this.FieldValues[9] = value; }
        }

        #endregion
    }
}

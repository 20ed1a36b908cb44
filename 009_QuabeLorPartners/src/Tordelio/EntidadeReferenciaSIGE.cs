/*
 * Maps one EntidadeReferenciaSIGE row. The key referenciaSIGE is registered fourth, after tipo,
 * descricao and eliminado, so it sits at slot 3 rather than 0.
 */
using System;
using IR.Bases.Data;

namespace Tordelio
{
    public class EntidadeReferenciaSIGE : IRItemBase
    {
        protected override string TableName
        {
            get { return "EntidadeReferenciaSIGE"; }
        }

        protected override void InitFields()
        {
            this.AddField<int>("tipo");
            this.AddField<string>("descricao");
            this.AddField<bool>("eliminado");
            // Registering the key between fields still advances the slot count: referenciaSIGE
            // takes slot 3 and dataCriacao takes slot 4, as the properties below assume.
            this.AddKey<int>("referenciaSIGE");
            this.AddField<DateTime>("dataCriacao");
        }


        public int tipo
        {
            get { return (int)this.FieldValues[0]; }
            set { this.FieldValues[0] = value; }
        }

        public string descricao
        {
            get { return (string)this.FieldValues[1]; }
            set { this.FieldValues[1] = value; }
        }

        public bool eliminado
        {
            get { return (bool)this.FieldValues[2]; }
            set { this.FieldValues[2] = value; }
        }

        public int referenciaSIGE
        {
            // Read as int; EntidadeReferenciaSIGEList compares it against a long id.
            get { return (int)this.FieldValues[3]; }
            set { this.FieldValues[3] = value; }
        }

        public DateTime dataCriacao
        {
            get { return (DateTime)this.FieldValues[4]; }
            set { this.FieldValues[4] = value; }
        }
    }
}

/*
 * Maps one row of the SIGEAlunos table, whose name differs from the class name, onto thirteen
 * typed properties. InitFields registers twelve fields and then the int key ID, called with an
 * extra true argument. Each property reads the FieldValues slot that matches its registration
 * position, so ID is slot 12. With no access modifier the type is internal, and so is its list
 * EntidadeUtilizadorList.
 */
using System;
using IR.Bases.Data;

namespace Tordelio
{
    class EntidadeUtilizador : IRItemBase
    {
        protected override string TableName
        { get { return "SIGEAlunos"; } }

        protected override void InitFields()
        {
            // Uses base. rather than this., which reaches the same AddField. N_Processo is an
            // ordinary field here, though EntidadeUtilizadorList searches on it.
            base.AddField<string>("N_Processo");
            base.AddField<string>("Nome");
            base.AddField<string>("NIF");
            base.AddField<string>("MoradaL1");
            base.AddField<string>("MoradaL2");
            base.AddField<string>("CodPostal");
            base.AddField<string>("Localidade");
            base.AddField<string>("Estabelecimento");
            base.AddField<string>("Telefone");
            base.AddField<string>("Operacao");
            base.AddField<DateTime>("DataCriacao");
            base.AddField<Boolean>("Importado");
            // The key is registered last, after all twelve fields; moving it up would shift every
            // field's slot and break the property indexes. The meaning of the true argument is
            // left to IRItemBase.
            base.AddKey<int>("ID", true);

        }

        public string N_Processo
        {
            get { return (string)this.FieldValues[0]; }
            set { this.FieldValues[0] = value; }
        }

        public string Nome
        {
            get { return (string)this.FieldValues[1]; }
            set { this.FieldValues[1] = value; }
        }

        public string NIF
        {
            get { return (string)this.FieldValues[2]; }
            set { this.FieldValues[2] = value; }
        }

        public string MoradaL1
        {
            get { return (string)this.FieldValues[3]; }
            set { this.FieldValues[3] = value; }
        }

        public string MoradaL2
        {
            get { return (string)this.FieldValues[4]; }
            set { this.FieldValues[4] = value; }
        }

        public string CodPostal
        {
            get { return (string)this.FieldValues[5]; }
            set { this.FieldValues[5] = value; }
        }

        public string Localidade
        {
            get { return (string)this.FieldValues[6]; }
            set { this.FieldValues[6] = value; }
        }

        public string Estabelecimento
        {
            get { return (string)this.FieldValues[7]; }
            set { this.FieldValues[7] = value; }
        }
        public string Telefone
        {
            get { return (string)this.FieldValues[8]; }
            set { this.FieldValues[8] = value; }
        }

        public string Operacao
        {
            get { return (string)this.FieldValues[9]; }
            set { this.FieldValues[9] = value; }
        }

        public DateTime DataCriacao
        {
            get { return (DateTime)this.FieldValues[10]; }
            set { this.FieldValues[10] = value; }
        }

        public Boolean Importado
        {
            // Boolean is System.Boolean, the type behind bool; the getter casts slot 11 to it.
            get { return (Boolean)this.FieldValues[11]; }
            set { this.FieldValues[11] = value; }
        }

        public int ID
        {
            // Slot 12, the last registration, read as int.
            get { return (int)this.FieldValues[12]; }
            set { this.FieldValues[12] = value; }
        }

    }
}

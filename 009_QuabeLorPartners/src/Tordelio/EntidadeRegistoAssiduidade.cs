/*
 * Maps one EntidadeRegistoAssiduidade row of three columns. The int key registoAssiduidadeID is
 * registered last, so it occupies slot 2 after codigoTerceiro and dataOcorrencia.
 */
using System;
using IR.Bases.Data;

namespace Tordelio
{
    public class EntidadeRegistoAssiduidade : IRItemBase
    {
        protected override string TableName
        {
            get { return "EntidadeRegistoAssiduidade"; }
        }

        protected override void InitFields()
        {
            this.AddField<string>("codigoTerceiro");
            this.AddField<DateTime>("dataOcorrencia");

            // Added after the two fields, so the key is slot 2; registering it first would shift
            // both fields and break their property indexes.
            this.AddKey<int>("registoAssiduidadeID");

        }

        public string codigoTerceiro
        {
            get { return (string)this.FieldValues[0]; }
            set { this.FieldValues[0] = value; }
        }

        public DateTime dataOcorrencia
        {
            get { return (DateTime)this.FieldValues[1]; }
            set { this.FieldValues[1] = value; }
        }

        public int registoAssiduidadeID
        {
            get { return (int)this.FieldValues[2]; }
            set { this.FieldValues[2] = value; }
        }
    }
}

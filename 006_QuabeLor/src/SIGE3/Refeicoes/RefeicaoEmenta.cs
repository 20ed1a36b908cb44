using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Sige3.Refeicoes
{
    /// <summary>
    /// Um prato de ementa (sopa, prato, sobremesa...) que os dias da agenda das refeições indicam.
    /// </summary>
    [Serializable]
    public class RefeicaoEmenta : tblRefeicaoEmenta
    {
        public RefeicaoEmenta() : base(Sige3AppBase.Database)
        {
        }

        public RefeicaoEmenta(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new RefeicaoEmentaList(Database);
        }

        public new EmentaTipos Tipo
        {
            get { return (EmentaTipos)base.Tipo; }
            set { base.Tipo = (int)value; }
        }

        public int TipoAsInt
        {
            get { return base.Tipo; }
            set { base.Tipo = value; }
        }

        public string TipoAsStr
        {
            get { return Tipo.ToString(); }
        }

        public override string DisplayName
        {
            get { return Titulo; }
        }

        /// <summary>
        /// O mesmo que ExternalID (nome usado pela importação XML).
        /// </summary>
        public string ExternaliD
        {
            get { return ExternalID; }
            set { ExternalID = value; }
        }
    }
}

using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Utilizadores.Contas
{
    /// <summary>
    /// Impressora (PaperCut) onde os utilizadores imprimem e pagam as cópias; pode ter a impressão suspensa.
    /// </summary>
    [Serializable]
    public class Impressora : tblImpressora
    {
        public Impressora() : base(Sige3AppBase.Database)
        {
        }

        public Impressora(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new ImpressoraList(Database);
        }

        public static Impressora GetByID(long id)
        {
            Impressora i = new Impressora(Sige3AppBase.Database);
            return id != 0 && i.Select(id) ? i : null;
        }
    }
}

using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Documentos.Processamentos
{
    /// <summary>
    /// Processamento (lote) de documentos: data dos documentos, início, completo e descrição.
    /// </summary>
    [Serializable]
    public class Processamento : tblProcessamento
    {
        public Processamento() : base(Sige3AppBase.Database)
        {
        }

        public Processamento(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new ProcessamentoList(Database);
        }
    }
}

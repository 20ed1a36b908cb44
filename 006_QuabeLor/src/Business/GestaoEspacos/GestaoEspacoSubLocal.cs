using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.GestaoEspacos
{
    /// <summary>
    /// Sub-local de um local de acesso (refLocal) na gestão de espaços, com lotação própria quando controlalotacao.
    /// </summary>
    [Serializable]
    public class GestaoEspacoSubLocal : tblGestaoEspacoSubLocal
    {
        /// <summary>
        /// Nomes das propriedades, para as ligações dos ecrãs.
        /// </summary>
        public static class MetaData
        {
            public const string Nome = "Nome";
            public const string controlalotacao = "controlalotacao";
            public const string Lotacao = "Lotacao";
        }

        public GestaoEspacoSubLocal() : base(Sige3AppBase.Database)
        {
        }

        public GestaoEspacoSubLocal(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new GestaoEspacoSubLocalList(Database);
        }
    }
}

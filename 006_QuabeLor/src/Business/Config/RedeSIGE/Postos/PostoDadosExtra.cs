using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Config.RedeSIGE.Postos
{
    /// <summary>
    /// Dados do posto guardados à parte (o ponto de entrega); uma linha por posto, gravada com o posto.
    /// </summary>
    [Serializable]
    public class PostoDadosExtra : tblPostoDadosExtra
    {
        public PostoDadosExtra() : base(Sige3AppBase.Database)
        {
        }

        public PostoDadosExtra(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new PostoDadosExtraList(Database);
        }

        /// <summary>
        /// A linha do posto, ou uma nova (por gravar) se ainda não houver.
        /// </summary>
        public static PostoDadosExtra GetByPosto(Posto posto)
        {
            PostoDadosExtraList list = new PostoDadosExtraList(posto.Database);
            if (posto.ID != 0) list.SelectRowByPosto(posto.ID);
            return list.Count > 0 ? list[0] : new PostoDadosExtra(posto.Database) { refPosto = posto.ID };
        }
    }
}

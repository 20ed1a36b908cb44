using System;
using QuabeLor.Business.Config.RedeSIGE.Postos;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.Config.Operadores
{
    /// <summary>
    /// Os postos de um operador.
    /// </summary>
    [Serializable]
    public class OperadorPostoList : corOperadorPostoList<OperadorPosto>
    {
        public OperadorPostoList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Os postos da lista.
        /// </summary>
        public PostoList AsPostoList
        {
            get
            {
                PostoList postos = new PostoList(Database);
                foreach (OperadorPosto op in this)
                {
                    Posto p = Posto.GetByID(Database, op.refPosto);
                    if (p != null)
                        postos.Add(p);
                }
                return postos;
            }
        }
    }
}

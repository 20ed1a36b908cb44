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

        /// <summary>
        /// Passa o operador a ter exactamente os postos dados: apaga as ligações aos outros e grava as que faltam.
        /// </summary>
        public void Update(Operador operador, PostoList postos)
        {
            for (int i = Count - 1; i >= 0; i--)
            {
                OperadorPosto op = this[i];
                if (!postos.Exists(p => p.ID == op.refPosto) && op.Delete())
                    RemoveAt(i);
            }
            foreach (Posto p in postos)
                if (!Exists(op => op.refPosto == p.ID))
                {
                    OperadorPosto op = new OperadorPosto(Database);
                    op.refOperador = operador.ID;
                    op.refPosto = p.ID;
                    op.Insert();
                    Add(op);
                }
        }
    }
}

using System;
using QuabeLor.Business.Entidades;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Armazems
{
    /// <summary>
    /// Armazém: sítio com stock próprio dos produtos (movimentos em tblProdutoIO).
    /// </summary>
    [Serializable]
    public class Armazem : tblArmazem
    {
        public Armazem() : base(Sige3AppBase.Database)
        {
        }

        public Armazem(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new ArmazemList(Database);
        }

        public static Armazem GetByID(long id)
        {
            Armazem a = new Armazem(Sige3AppBase.Database);
            return a.Select(id) ? a : null;
        }

        /// <summary>
        /// O nome do estabelecimento do armazém (vazio sem ele).
        /// </summary>
        public string EntidadeNome
        {
            get
            {
                Establecimento e = refEstablecimento > 0 ? Establecimento.GetByID(refEstablecimento) : null;
                return e == null ? "" : e.Nome;
            }
        }

        public override string ToString()
        {
            return Nome;
        }
    }
}

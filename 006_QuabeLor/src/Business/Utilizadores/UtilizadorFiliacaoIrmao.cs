using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Utilizadores
{
    /// <summary>
    /// Irmão de um utilizador (refUtilizador, a partir de UserBase): o utilizador refIrmao.
    /// </summary>
    [Serializable]
    public class UtilizadorFiliacaoIrmao : tblUtilizadorFiliacaoIrmao
    {
        public UtilizadorFiliacaoIrmao() : base(Sige3AppBase.Database)
        {
        }

        public UtilizadorFiliacaoIrmao(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new UtilizadorFiliacaoIrmaoList(Database);
        }

        public void SetIrmao(Utilizador irmao)
        {
            refIrmao = irmao == null ? 0 : irmao.ID;
        }

        /// <summary>
        /// O nome do irmão.
        /// </summary>
        public override string DisplayName
        {
            get
            {
                var u = refIrmao == 0 ? null : Utilizador.GetByID(refIrmao);
                return u == null ? "" : u.Nome;
            }
        }
    }
}

using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.Cartoes
{
    /// <summary>
    /// Tipo de cartão (Nome do valor Tipo guardado no cartão).
    /// </summary>
    [Serializable]
    public class CartaoTipo : tblCartaoTipo
    {
        /// <summary>
        /// Tipo dos cartões novos.
        /// </summary>
        public const int Default = (int)CartaoTipoEnum.Caixa;

        public CartaoTipo()
        {
        }

        public CartaoTipo(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new CartaoTipoList(Database);
        }
    }
}

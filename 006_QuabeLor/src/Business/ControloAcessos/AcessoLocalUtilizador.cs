using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;
using QuabeLor.Types.Enums2;

namespace QuabeLor.Business.ControloAcessos
{
    /// <summary>
    /// Uma entrada ou saída válida de um utilizador num local de acesso.
    /// </summary>
    [Serializable]
    public class AcessoLocalUtilizador : tblAcessoLocalUtilizador
    {
        public AcessoLocalUtilizador() : base(Sige3AppBase.Database)
        {
        }

        public AcessoLocalUtilizador(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new AcessoLocalUtilizadorList(Database);
        }

        /// <summary>
        /// Entrada ou saída.
        /// </summary>
        public new AccessTypes Tipo
        {
            get { return (AccessTypes)base.Tipo; }
            set { base.Tipo = (int)value; }
        }
    }
}

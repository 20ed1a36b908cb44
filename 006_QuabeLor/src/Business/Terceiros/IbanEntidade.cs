using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Terceiros
{
    /// <summary>
    /// IBAN da entidade (nome e texto impresso nos documentos) escolhido na ficha do terceiro.
    /// </summary>
    [Serializable]
    public class IbanEntidade : tblIbanEntidade
    {
        public IbanEntidade() : base(Sige3AppBase.Database)
        {
        }

        public IbanEntidade(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new IbanEntidadeList(Database);
        }

        public override string DisplayName
        {
            get { return Nome; }
        }
    }
}

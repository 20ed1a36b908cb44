using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Terceiros
{
    /// <summary>
    /// Dados do débito direto de um terceiro (NIB, autorização ADC e a sua data, BIC).
    /// </summary>
    [Serializable]
    public class TerceiroDebitoDireto : tblTerceiroDebitoDireto
    {
        public TerceiroDebitoDireto() : base(Sige3AppBase.Database)
        {
        }

        public TerceiroDebitoDireto(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new TerceiroDebitoDiretoList(Database);
        }
    }
}

using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Biometria
{
    /// <summary>
    /// Código TNA (tecla de função) dos terminais biométricos e o tipo de acesso que marca.
    /// </summary>
    [Serializable]
    public class BCodigoTna : tblBCodigoTna
    {
        public BCodigoTna() : base(Sige3AppBase.Database)
        {
        }

        public BCodigoTna(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new BCodigoTnaList(Database);
        }

        public new QuabeLor.Types.Enums2.AccessTypes TipoAcesso
        {
            get { return (QuabeLor.Types.Enums2.AccessTypes)base.TipoAcesso; }
            set { base.TipoAcesso = (int)value; }
        }
    }
}

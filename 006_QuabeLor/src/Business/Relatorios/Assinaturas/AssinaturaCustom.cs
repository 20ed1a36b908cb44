using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Relatorios.Assinaturas
{
    /// <summary>
    /// Nome de quem assina (e o título com que assina) um bloco de assinatura desta instalação, pela chave do bloco.
    /// </summary>
    [Serializable]
    public class AssinaturaCustom : tblAssinaturaCustom, IAssinaturaDescricao
    {
        public AssinaturaCustom() : base(Sige3AppBase.Database)
        {
        }

        public AssinaturaCustom(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new AssinaturaCustomList(Database);
        }

        public AssinaturaCustom Clone()
        {
            return (AssinaturaCustom)MemberwiseClone();
        }

        public override string DisplayName
        {
            get { return Titulo; }
        }

        public override bool CanUpdate()
        {
            return !string.IsNullOrEmpty(Titulo);
        }
    }
}

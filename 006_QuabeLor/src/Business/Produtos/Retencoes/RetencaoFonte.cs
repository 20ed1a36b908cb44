using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;
using QuabeLor.Types.Enums2;

namespace QuabeLor.Business.Produtos.Retencoes
{
    /// <summary>
    /// Retenção na fonte: nome, percentagem retida, conta (refPlano) em que se lança e imposto de que é.
    /// </summary>
    [Serializable]
    public class RetencaoFonte : tblRetencaoFonte
    {
        public RetencaoFonte() : base(Sige3AppBase.Database)
        {
        }

        public RetencaoFonte(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new RetencaoFonteList(Database);
        }

        public new TipoDeRetencao Tipo
        {
            get { return (TipoDeRetencao)base.Tipo; }
            set { base.Tipo = (int)value; }
        }

        public override string DisplayName
        {
            get { return Nome; }
        }

        /// <summary>
        /// Um nome e uma percentagem de 0 a 100.
        /// </summary>
        public override bool CanUpdate()
        {
            return !string.IsNullOrEmpty(Nome) && Percentagem >= 0 && Percentagem <= 100;
        }

        public override string ErrorMsg()
        {
            if (string.IsNullOrEmpty(Nome)) return QuabeLor.Strings.MioResources.Nome;
            if (Percentagem < 0 || Percentagem > 100) return QuabeLor.Strings.MioResources.Percentagem;
            return "";
        }
    }
}

using System;
using QuabeLor.BusinessLayer.IOs;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor
{
    /// <summary>
    /// Tipo de documento de uma entrada de produtos: o nome e o movimento de stock que faz (entrada, saída,
    /// transferência ou nenhum).
    /// </summary>
    [Serializable]
    public class EntradaProdutoTipoDocumento : tblEntradaProdutoTipoDocumento
    {
        public EntradaProdutoTipoDocumento() : base(Sige3AppBase.Database)
        {
        }

        public EntradaProdutoTipoDocumento(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new EntradaProdutoTipoDocumentoList(Database);
        }

        public new ProdutoIOTipo Tipo
        {
            get { return (ProdutoIOTipo)base.Tipo; }
            set { base.Tipo = (int)value; }
        }
    }
}

using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Produtos
{
    /// <summary>
    /// Levantamento de um produto comprado: a linha do documento de compra (DocumentoID, LinhaID), onde e
    /// quando foi comprado e onde e quando foi entregue.
    /// </summary>
    [Serializable]
    public class LevaProduto : tblLevaProduto
    {
        public LevaProduto() : base(Sige3AppBase.Database)
        {
        }

        public LevaProduto(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new LevaProdutoList(Database);
        }

        public string DataCompraAsStr
        {
            get { return MioConv.DateToStr(DataCompra); }
        }

        public string DataEntregaAsStr
        {
            get { return MioConv.DateToStr(DataEntrega); }
        }

        public string HoraEntregaAsStr
        {
            get { return DataEntrega.ToString("HH:mm"); }
        }
    }
}

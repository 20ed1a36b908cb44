using System;
using QuabeLor.Business.Autocarros;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Pendentes.Vendas
{
    /// <summary>
    /// Passe de autocarro de um utilizador, vendido e por consumir (quantidade, validade, zona).
    /// </summary>
    [Serializable]
    public class VendaPendenteBUS : tblVendaPendenteBUS
    {
        public VendaPendenteBUS() : base(Sige3AppBase.Database)
        {
        }

        public VendaPendenteBUS(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new VendaPendenteBUSList(Database);
        }

        public Utilizador Utilizador
        {
            get { return refUtilizador == 0 ? null : Utilizador.GetByID(refUtilizador); }
        }

        /// <summary>
        /// O produto vendido: o da linha do documento da venda do passe.
        /// </summary>
        public string NomeProduto
        {
            get { DocumentoLinha l = refDocumentoLinha == 0 ? null : DocumentoLinha.GetByID(Database, refDocumentoLinha); return l == null ? "" : l.ProdutoDescricao; }
        }

        public string InicioStr
        {
            get { return MioConv.DateToStr(Inicio); }
        }

        public string FimStr
        {
            get { return MioConv.DateToStr(Fim); }
        }

        public double Quantidade
        {
            get { return Quant; }
        }

        /// <summary>
        /// A quantidade já entregue (usada) do passe: a soma das suas entregas (tblVendaPendenteEntregaBUS).
        /// </summary>
        public double QuantidadeUsada
        {
            get
            {
                object ret = db.ExecuteScalar("tblVendaPendenteEntregaBUS_GetTotalByVendaPendenteBUS", new object[] { ID });
                return ret == null || ret is DBNull ? 0 : Convert.ToDouble(ret);
            }
        }

        /// <summary>
        /// A zona de autocarro do passe (a do utilizador quando o comprou).
        /// </summary>
        public string ZonaCompra
        {
            get { BusZona z = new BusZona(Database); return refBusZona != 0 && z.Select(refBusZona) ? z.Designacao : ""; }
        }
    }
}

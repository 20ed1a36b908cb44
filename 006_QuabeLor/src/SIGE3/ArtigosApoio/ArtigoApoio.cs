using System;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Sige3.ArtigosApoio
{
    /// <summary>
    /// Artigo de apoio de um utilizador num ano lectivo: um produto a preço próprio (ou ao do produto), numa
    /// quantidade por período. Um utilizador tem no máximo um artigo de apoio por produto e ano.
    /// </summary>
    [Serializable]
    public class ArtigoApoio : tblUtilizadorArtigosApoio
    {
        public enum Errors
        {
            Nenhum,
            ExisteUtilizadorProduto
        }

        public ArtigoApoio() : base(Sige3AppBase.Database)
        {
        }

        public ArtigoApoio(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new ArtigoApoioList(Database);
        }

        public Errors Error { get; private set; }

        public new Periodicidades Periodicidade
        {
            get { return (Periodicidades)base.Periodicidade; }
            set { base.Periodicidade = (int)value; }
        }

        public int PeriodicidadeAsInt
        {
            get { return base.Periodicidade; }
            set { base.Periodicidade = value; }
        }

        public string PeriodicidadeAsStr
        {
            get { return EnumT.ToString(Periodicidade); }
        }

        /// <summary>
        /// A quantidade do produto vendida ao utilizador na sua conta de artigos de apoio durante a validade do artigo
        /// (de Inicio até Fim, quando FimActive): as linhas de venda dos seus documentos integrados, sem estornos.
        /// </summary>
        public double QuantidadeConsumida
        {
            get
            {
                object ret = db.ExecuteScalar("tblUtilizadorArtigosApoio_GetQuantidadeConsumida", new object[] { refUtilizador, refProduto, (int)QuabeLor.Business.Utilizadores.Contas.ContaTipos.Artigos_de_apoio, Inicio, Fim, FimActive });
                return ret == null || ret is DBNull ? 0 : Convert.ToDouble(ret);
            }
        }

        public Utilizador Utilizador
        {
            get { return Utilizador.GetByID(refUtilizador); }
            set { refUtilizador = value == null ? 0 : value.ID; }
        }

        public Produto Produto
        {
            get { return Produto.GetByID(refProduto); }
            set { refProduto = value == null ? 0 : value.ID; }
        }

        public ArtigoApoio Clone()
        {
            ArtigoApoio a = (ArtigoApoio)MemberwiseClone();
            a.UtilizadorArtigosApoioID = 0;
            a.Error = Errors.Nenhum;
            return a;
        }

        /// <summary>
        /// Insere o artigo; devolve 0, com Error = ExisteUtilizadorProduto, se o utilizador já tem um artigo de apoio
        /// do mesmo produto no mesmo ano lectivo.
        /// </summary>
        public override long Insert()
        {
            Error = Errors.Nenhum;
            ArtigoApoioList l = new ArtigoApoioList(Database);
            l.SelectByUtilizador(refUtilizador);
            if (l.Exists(a => a.refProduto == refProduto && a.refAnoLectivo == refAnoLectivo))
            {
                Error = Errors.ExisteUtilizadorProduto;
                return 0;
            }
            return base.Insert();
        }

        public override string ErrorMsg()
        {
            return Error == Errors.ExisteUtilizadorProduto ? Strings.MioResources.ArtigoApoio + ": " + Strings.MioResources.Utilizador + " / " + Strings.MioResources.Produto : "";
        }
    }
}

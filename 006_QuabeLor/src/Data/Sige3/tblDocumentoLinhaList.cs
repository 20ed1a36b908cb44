using QuabeLor.Business;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Escaloes;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Refeicoes;
using QuabeLor.Business.Utilizadores.Refeicoes;
using QuabeLor.Business.VendasPendentes.Data;
using QuabeLor.Data;
using QuabeLor.Types;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblDocumentoLinha (procedimentos tblDocumentoLinha_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblDocumentoLinhaList<T> : DBEntityListBase<T, Sige3Database> where T : tblDocumentoLinha, new()
    {
        public tblDocumentoLinhaList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void AddRefeicao(QuabeLor.Business.Refeicoes.IProdutoRefeicao refeicao, double quant, QuabeLor.Business.Produtos.PrecoRefeicao preco, ItblUtilizador ut, QuabeLor.Business.Refeicoes.IRefeicaoTag tag, ItblEscalaoRefeicao escalao)
        {
            LoadFromSP("tblDocumentoLinha_AddRefeicao", refeicao, quant, preco, ut, tag, escalao);
        }

        public void AddRefeicao(QuabeLor.Business.Refeicoes.IProdutoRefeicao refeicao, double quant, QuabeLor.Business.Produtos.PrecoRefeicao preco, ItblUtilizador ut, bool verificadata, QuabeLor.Business.Refeicoes.IRefeicaoTag tag, ItblEscalaoRefeicao escalao)
        {
            LoadFromSP("tblDocumentoLinha_AddRefeicao", refeicao, quant, preco, ut, verificadata, tag, escalao);
        }

        public void AddRefeicao(QuabeLor.Business.Refeicoes.IProdutoRefeicao refeicao, double quant, QuabeLor.Business.Produtos.PrecoRefeicao preco, ItblUtilizador ut, bool verificadata, IRefeicao rm, QuabeLor.Business.Refeicoes.IRefeicaoTag tag, ItblEscalaoRefeicao escalao)
        {
            LoadFromSP("tblDocumentoLinha_AddRefeicao", refeicao, quant, preco, ut, verificadata, rm, tag, escalao);
        }

        public void AddRefeicaoOferta(QuabeLor.Business.Refeicoes.IProdutoRefeicao refeicao, double quant, QuabeLor.Business.Produtos.PrecoRefeicao preco, ItblUtilizador ut, ItblEscalaoRefeicao escalao)
        {
            LoadFromSP("tblDocumentoLinha_AddRefeicaoOferta", refeicao, quant, preco, ut, escalao);
        }
    }
}

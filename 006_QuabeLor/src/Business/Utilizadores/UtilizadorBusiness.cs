using System;
using QuabeLor.Business.Autocarros;
using QuabeLor.Business.Autocarros.Data;
using QuabeLor.Business.Escaloes;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Refeicoes;
using QuabeLor.Business.Turmas;
using QuabeLor.Business.Turmas.Data;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Business.Utilizadores.ProdutosPreco;

namespace QuabeLor.Business.Utilizadores
{
    /// <summary>
    /// As regras de UtilizadorBusinessBase sobre um Utilizador: grupos, turmas, zona, grupos de zona, escalão, classe,
    /// turno e a sua tabela de preços, lidos da BD. Um documento novo (NewDocumento, que nada chama) espera que Documento
    /// implemente ItblDocumento, com as suas linhas (ItblDocumentoLinhaList) e regras (DocumentoBusinessBase).
    /// </summary>
    public class UtilizadorBusiness : UtilizadorBusinessBase
    {
        public UtilizadorBusiness(Utilizador parent) : base(parent)
        {
        }

        Utilizador Utilizador
        {
            get { return (Utilizador)_parent; }
        }

        public override ItblUtilizadorGrupoList NewUtilizadorGrupoList()
        {
            return new UtilizadorGrupoList(Utilizador.Database);
        }

        public override ItblTurmaList NewTurmaList()
        {
            return new TurmaList(Utilizador.Database);
        }

        public override ItblBusZona NewZona()
        {
            return new BusZona(Utilizador.Database);
        }

        public override ItblEscalaoProduto GetEscalaoProduto()
        {
            return ProdutoBusinessBase.GetEscalaoProduto(_parent);
        }

        public override long GetClasseID
        {
            get { return _parent.refUtilizadorClasse; }
        }

        public override ItblRefeicaoTurno GetTurno()
        {
            return Utilizador.Turno;
        }

        public override ItblBusZonaGrupoList NewZonaList()
        {
            return new BusZonaGrupoList(Utilizador.Database);
        }

        public override ItblUtilizadorContaList GetContas()
        {
            return Contas.UtilizadorContaList.GetByUser(Utilizador);
        }

        public override Documentos.ItblDocumento NewDocumento()
        {
            throw new NotSupportedException("Documento não implementa ItblDocumento");
        }

        public override UtilizadorProdutoPrecoBusinessBase GetUtilizadorProdutoPrecoBusiness()
        {
            return new UtilizadorProdutoPrecoBusiness(Utilizador);
        }
    }
}

using System;
using QuabeLor.Business.Utilizadores.Refeicoes;
using QuabeLor.Business.Refeicoes;
using QuabeLor.Business.Autocarros;
using QuabeLor.Business.Interfaces;

namespace QuabeLor.Business.Pos
{
    /// <summary>
    /// Interface de garantia que todas as super classes de sessionsvendas tem certos metodos.
    /// Esta interface permite de ser usada pelos métodos dos produtos e refeicoes, bilhetes, etc para pesquisar a quantidade de uma instancia na sessão
    /// </summary>
    public interface ISellSession
    {
        /// <summary>
        /// Obtem a data dos sitios em que esta interface é usada
        /// </summary>
        DateTime DataLocal { get; set; }

        /// <summary>
        /// Obtem a quantidade de um artigo na sessão actual
        /// </summary>
        double GetQuant(ItblProdutoBase row);

        /// <summary>
        /// Obtem a quantidade de uma refeição na sessão actual
        /// </summary>
        double GetQuant(IProdutoRefeicao row);

        /// <summary>
        /// Obtem a quantidade de um bus na sessão actual
        /// </summary>
        double GetQuantBus(IProdutoBus row);

        /// <summary>
        /// Obtem a quantidade de refeições numa determinada data
        /// </summary>
        double GetQuantRefeicoes(DateTime dt, ItblRefeicaoPeriodo periodo);

        /// <summary>
        /// Obtem a quantidade de refeições numa determinada data e para um tipo de refeição (parametro produto) na sessão actual
        /// </summary>
        double GetQuantRefeicoes(DateTime dt, ItblRefeicaoPeriodo periodo, ItblProduto produto, long IDRefeitorio);

        /// <summary>
        /// Obtem a classe de utilizador da sessão actual
        /// </summary>
        ItblUtilizadorClasse GetUtilizadorClasse();
    }
}

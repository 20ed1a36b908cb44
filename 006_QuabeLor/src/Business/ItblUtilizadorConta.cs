/*
 * Declares a utilizador account with its plan, an int Prioridade and a ContaTipos type. It offers
 * GetPlano, a bool check for selling on a negative balance, and two business objects: one for the
 * account and one for per-utilizador product prices.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Types;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Contas;
using QuabeLor.Business.Utilizadores.ProdutosPreco;

namespace QuabeLor.Business
{
    public interface ItblUtilizadorConta : IDBEntityBase,IParsable,IWebObject,IDBList
    {
        long ContaUtilizadorID { get; set; }
        long PC { get; set; }
        int Prioridade { get; set; }
        long refPlano { get; set; }
        long refUtilizador { get; set; }
        ContaTipos Tipo { get; set; }
        DateTime UPD { get; set; }
        long USR { get; set; }
        bool PodeVenderSaldoNegativo();
        ItblPlano GetPlano();
        UtilizadorContaBusinessBase GetBusiness();
        UtilizadorProdutoPrecoBusinessBase GetUtilizadorProdutoPrecoBusiness();
    }
}

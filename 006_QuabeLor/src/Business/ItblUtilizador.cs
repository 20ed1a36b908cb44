/*
 * Extends ItblUtilizadorBase with credit and daily limits, image, bus zone and class references,
 * and a RequerAutorizacao flag. It also adds lookups for the normal account, the product escalao
 * and the annulment block, with Now as a get-only DateTime.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Types;
using QuabeLor.Business.Escaloes;
using QuabeLor.Business.Utilizadores;

namespace QuabeLor.Business
{
    public interface ItblUtilizador : ItblUtilizadorBase ,IDBEntityBase,IParsable,IWebObject,IDBList
    {
        decimal LimiteCredito { get; set; }
        decimal LimiteDiario { get; set; }
        long refImagem { get; set; }
        long refBusZona { get; set; }
        bool BusSemCursoZona { get; set; }
        string TelEmprego { get; set; }
        bool RequerAutorizacao { get; set; }
        DateTime Now { get; }
        new UtilizadorBusinessBase GetBusiness();
        new ItblUtilizadorConta GetContaNormal();
        long refUtilizadorClasse { get; set; }
        
        ItblEscalaoProduto GetEscalaoProduto();
        bool GetBloqueiaAnulacao();
    }
}

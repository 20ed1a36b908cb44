/*
 * Places an assinatura on a relatorio at a Posicao by their IDs, and returns its Nome and Titulo
 * through AssinaturaDescricao.
 */
using QuabeLor.Data;
using QuabeLor.Types;
using System;
namespace QuabeLor.Business.Relatorios
{
    public interface IAssinaturaRelatorio : IDBEntityBase, IParsable, IWebObject, IDBList
    {
        Int32 Posicao { get; set; }
        long refAssinatura { get; set; }
        long refRelatorio { get; set; }
        IAssinaturaDescricao AssinaturaDescricao { get; }
    }
}

/*
 * Typed IRListBase collection that holds EntidadeProduto items and adds no members.
 */
using IR.Bases.Data;
namespace Tordelio
{
    class EntidadeProdutoList : IRListBase<EntidadeProduto>
    {
    }
}

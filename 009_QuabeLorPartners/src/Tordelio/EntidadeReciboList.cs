/*
 * Typed IRListBase collection of EntidadeRecibo items that adds no members.
 */
using IR.Bases.Data;
namespace Tordelio
{
    class EntidadeReciboList : IRListBase<EntidadeRecibo>
    {
    }
}

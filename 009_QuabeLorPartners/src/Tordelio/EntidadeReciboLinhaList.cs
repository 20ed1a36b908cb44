/*
 * Typed IRListBase collection of EntidadeReciboLinha items that adds no members.
 */
using IR.Bases.Data;

namespace Tordelio
{
    class EntidadeReciboLinhaList : IRListBase<EntidadeReciboLinha>
    {
    }
}

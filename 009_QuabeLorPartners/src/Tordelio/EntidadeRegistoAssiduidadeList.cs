/*
 * Typed IRListBase collection of EntidadeRegistoAssiduidade items that adds no members.
 */
using IR.Bases.Data;

namespace Tordelio
{
    class EntidadeRegistoAssiduidadeList : IRListBase<EntidadeRegistoAssiduidade>
    {
    }
}

/*
 * Named list of SearchBlock objects that Searches builds and walks in rounds.
 */
using System.Collections.Generic;

namespace QuabeLor.Forms.Data.SearchGrid1
{
    public class SearchBlockList : List<SearchBlock>
    {

    }
}

/*
 * A plain named list of import records that adds no duplicate or null checks.
 */
using System.Collections.Generic;

namespace QuabeLor.Partners.WPE
{
    public class UserRegistoImportList : System.Collections.Generic.List<UserRegistoImport>
    {
    }
}

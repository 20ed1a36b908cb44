/*
 * OpenDrawer has an empty body, so calling it does nothing.
 */
using QuabeLor;
namespace QuabeLor.Server
{
    public class ChashDrawer
    {
        public void OpenDrawer() { }
    }
}

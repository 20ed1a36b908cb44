/*
 * ClearScreen, WriteLine1 and WriteLine2 have empty bodies and do nothing.
 */
using QuabeLor;
namespace QuabeLor.Server
{
    public class Display
    {
        public void ClearScreen() { }
        public void WriteLine1(string msg) { }
        public void WriteLine2(string msg) { }
    }
}

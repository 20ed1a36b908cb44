/*
 * Writes the method name, plus the calling thread's managed id and name, to the debug output.
 */
using System.Diagnostics;
using System.Threading;


namespace QuabeLor.Servers
{
    public static class MioDebugger
    {
        public static void CurrentThread(string Method)
        {
            Debug.WriteLine("Method:" + Method + "Current Thread:" + Thread.CurrentThread.ManagedThreadId.ToString() + "->" + Thread.CurrentThread.Name);
        }
    }
}

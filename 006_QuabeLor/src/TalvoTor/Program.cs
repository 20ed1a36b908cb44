namespace TalvoTor
{
    using System;

    class Program
    {
        static void Main(string[] args)
        {
            // Listens on port 33 until a key is read from the console.
            TalvoTorServer s = new TalvoTorServer(33);
            s.StartListening();
            Console.Read();
        }

    }
}

/*
 * Keeps a stack of card handlers where only the newest connected one receives cards: Connect
 * pushes, Disconnect pops and hands control back to the previous handler, and a raise with none
 * connected does nothing.
 */
using System;
using System.Collections.Generic;

namespace QuabeLor.Server
{
    public class CardReader
    {
        //O método foi estáticos, no entanto, o uso da classe estática não é muito recomendado em bibliotecas sendo que nós definimos que ela será em tempo de execução
        public delegate void EventOnCardReaded(Object card);
        private List<EventOnCardReaded> methods;
        public CardReader()
        {
            methods = new List<EventOnCardReaded>();
        }

        //Método para quando der algum evento do leitor
        public void Connect(EventOnCardReaded method)
        {
            methods.Insert(0, method);
        }

        public void Disconnect()
        {
            // Throws ArgumentOutOfRangeException when no handler is connected.
            methods.RemoveAt(0);
        }

        internal void RaiseCardReaded(Object card)
        {
           
            if (methods.Count > 0)
                methods[0](card);
        }
    }
}

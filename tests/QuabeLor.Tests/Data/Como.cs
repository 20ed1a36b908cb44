using System;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;

namespace QuabeLor.Tests.Data
{
    /// <summary>
    /// A record of the program seen through a first-commit interface that its class does not implement (the stored
    /// Produto as the ItblProduto that ProdutoBusinessBase and UtilizadorBusinessBase read): each member the caller
    /// reads is the record's own member of that name; any other throws.
    /// </summary>
    internal class Como<I> : RealProxy
    {
        private readonly object registo;

        private Como(object registo) : base(typeof(I))
        {
            this.registo = registo;
        }

        public static I Ver(object registo)
        {
            return (I)new Como<I>(registo).GetTransparentProxy();
        }

        public override IMessage Invoke(IMessage msg)
        {
            var chamada = (IMethodCallMessage)msg;
            MethodInfo m = registo.GetType().GetMethod(chamada.MethodName, BindingFlags.Public | BindingFlags.Instance);
            if (m == null)
                return new ReturnMessage(new NotSupportedException(typeof(I).Name + "." + chamada.MethodName), chamada);
            return new ReturnMessage(m.Invoke(registo, chamada.Args), null, 0, chamada.LogicalCallContext, chamada);
        }
    }
}

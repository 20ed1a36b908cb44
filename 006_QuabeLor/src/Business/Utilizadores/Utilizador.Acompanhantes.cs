using System.Collections.Generic;
using QuabeLor.Business.Acessos.Acompanhados;

namespace QuabeLor.Business.Utilizadores
{
    public partial class Utilizador
    {
        /// <summary>
        /// As autorizações em que este utilizador é o acompanhado (os adultos que o podem acompanhar).
        /// </summary>
        public List<AcessosAcompanhados> AdultosAutorizados
        {
            get { return AcessosAcompanhadosList.GetByUser(this).FindAll(a => a.refUtilizadorAcompanhado == ID); }
        }
    }
}

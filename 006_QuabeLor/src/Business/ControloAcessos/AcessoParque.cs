using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.ControloAcessos
{
    /// <summary>
    /// Entrada (e saída) de um veículo no parque.
    /// </summary>
    [Serializable]
    public class AcessoParque : tblAcessoParque
    {
        public AcessoParque()
        {
        }

        public AcessoParque(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new AcessoParqueList(Database);
        }

        /// <summary>
        /// O utilizador da entrada, ou null.
        /// </summary>
        public QuabeLor.Business.Utilizadores.Utilizador Utilizador
        {
            get { var u = new QuabeLor.Business.Utilizadores.Utilizador(Database); return refUtilizador != 0 && u.Select(refUtilizador) ? u : null; }
        }

        /// <summary>
        /// A data e hora da entrada, como o ecrã do parque a mostra.
        /// </summary>
        public string DataAsStr
        {
            get { return Entrada.ToString("dd-MM-yyyy HH:mm"); }
        }

        public string UtilizadorProcesso
        {
            get { var u = Utilizador; return u == null || u.Processo == 0 ? "" : u.Processo.ToString(); }
        }

        public string UtilizadorNome
        {
            get { var u = Utilizador; return u == null ? "" : u.NomeCompleto; }
        }
    }
}

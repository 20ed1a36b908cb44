using System;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Pontos
{
    [Serializable]
    public class PontosUtilizadorList : tblPontosUtilizadorList<PontosUtilizador>
    {
        public PontosUtilizadorList() : base(Sige3AppBase.Database)
        {
        }

        public PontosUtilizadorList(Sige3Database database) : base(database)
        {
        }

        /// <summary>Os movimentos de pontos do utilizador, por data.</summary>
        public void SelectByUtilizador(Utilizador utilizador)
        {
            SelectRowByUtilizador(utilizador.ID);
        }

        /// <summary>O saldo de pontos de cada utilizador (uma linha por utilizador).</summary>
        public static PontosUtilizadorList GetListarPontos()
        {
            PontosUtilizadorList l = new PontosUtilizadorList(Sige3AppBase.Database);
            l.SelectRowListarPontos();
            return l;
        }
    }
}

using System;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Refeicoes
{
    /// <summary>
    /// Escrita dos acessos aos refeitórios pedidos pelos leitores.
    /// </summary>
    public static class AcessoRefeitorio
    {
        /// <summary>
        /// Regista o acesso do utilizador ao refeitório, válido ou não, com o motivo, o escalão do utilizador e o posto.
        /// </summary>
        public static void Write(long utID, long refeitorioID, bool valido, DateTime data, string motivo)
        {
            Utilizador ut = utID == 0 ? null : Utilizador.GetByID(utID);
            new rAcessoRefeitorio(Sige3AppBase.Database)
            {
                refutilizador = utID,
                refRefeitorio = refeitorioID,
                data = data,
                Valido = valido,
                Motivo = motivo,
                refEscalao = ut == null ? 0 : ut.refEscalao,
                refPosto = MioApplication.PostoID
            }.Insert();
        }
    }
}

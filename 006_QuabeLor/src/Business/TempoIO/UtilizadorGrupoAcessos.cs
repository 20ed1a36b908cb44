/*
 * Access point of a user group's schedule, resolving the point's Nome on the row's Database for
 * display.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.TempoIO
{
    /// <summary>
    /// Ponto de acesso de um horário de grupo de utilizadores.
    /// </summary>
    [Serializable]
    public class UtilizadorGrupoAcessos : tblUtilizadorGrupoAcessos
    {
        public UtilizadorGrupoAcessos() : base(Sige3AppBase.Database)
        {
        }

        public UtilizadorGrupoAcessos(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new UtilizadorGrupoAcessosList(Database);
        }

        public string AcessoPontoNome
        {
            get
            {
                // Both a zero refPontoAcesso and an unfound point lead to a null here, which shows
                // as an empty name.
                var p = ControloAcessos.AcessoPonto.Select(Database, refPontoAcesso);
                return p == null ? "" : p.Nome;
            }
        }
    }
}

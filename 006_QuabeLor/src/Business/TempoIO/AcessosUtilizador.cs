/*
 * Links a user to an access point and resolves the point's Nome on the row's Database for display.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.TempoIO
{
    /// <summary>
    /// Ponto de acesso onde um utilizador pode registar a assiduidade.
    /// </summary>
    [Serializable]
    public class AcessosUtilizador : tblAcessosUtilizador
    {
        public AcessosUtilizador() : base(Sige3AppBase.Database)
        {
        }

        public AcessosUtilizador(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new AcessosUtilizadorList(Database);
        }

        public string AcessoPontoNome
        {
            get
            {
                // Both a zero refAcessoPonto and an unfound point lead to a null here, which shows
                // as an empty name.
                var p = ControloAcessos.AcessoPonto.Select(Database, refAcessoPonto);
                return p == null ? "" : p.Nome;
            }
        }
    }
}

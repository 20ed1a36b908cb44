/*
 * Entity for an access point within a TR2000 export profile, resolving its stored point reference
 * to an AcessoPonto for display.
 */
using System;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Tr2000
{
    /// <summary>
    /// Ponto de acesso de um perfil de exportação TR2000.
    /// </summary>
    [Serializable]
    public class TR2000PontoAcesso : tblTR2000PontoAcesso
    {
        public TR2000PontoAcesso() : base(Sige3AppBase.Database)
        {
        }

        public TR2000PontoAcesso(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new TR2000PontoAcessoList(Database);
        }

        public AcessoPonto AcessoPonto
        {
            // A reference of 0 means no point; otherwise the lookup uses this entity's own
            // database and runs on every read.
            get { return refPontoAcesso == 0 ? null : AcessoPonto.Select(Database, refPontoAcesso); }
        }

        public string AcessoPontoNome
        {
            get { AcessoPonto p = AcessoPonto; return p == null ? "" : p.Nome; }
        }

        /// <summary>
        /// The shown name is the access point's name, or empty when the point cannot be resolved.
        /// </summary>
        public override string DisplayName
        {
            get { return AcessoPontoNome; }
        }
    }
}

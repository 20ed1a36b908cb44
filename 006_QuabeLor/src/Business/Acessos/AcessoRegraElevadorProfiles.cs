/*
 * A row linking a rule-to-point link (AcessoRegraProfiles) to one elevator floor. Its two
 * properties translate between the stored ref IDs and loaded objects.
 */
using System;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.Acessos
{
    /// <summary>
    /// Piso de elevador a que uma ligação de regra a um ponto (AcessoRegraProfiles) dá acesso.
    /// </summary>
    [Serializable]
    public class AcessoRegraElevadorProfiles : tblAcessoRegraElevadorProfiles
    {
        public AcessoRegraElevadorProfiles()
        {
        }

        public AcessoRegraElevadorProfiles(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new AcessoRegraElevadorProfilesList(Database);
        }

        public AcessoRegraProfiles AcessoRegraProfiles
        {
            get
            {
                // Each read builds and selects a new object. A ref of 0 returns null at once, and
                // a missing row returns null after Select fails.
                if (refAcessoRegraProfiles == 0) return null;
                var p = new AcessoRegraProfiles(Database);
                return p.Select(refAcessoRegraProfiles) ? p : null;
            }
            // Setting null stores 0, which the getter then reads back as null.
            set { refAcessoRegraProfiles = value == null ? 0 : value.ID; }
        }

        public AcessoPontoElevadorPiso Piso
        {
            get
            {
                // Same rule as above, for the floor reference.
                if (refAcessoPontoElevadorPiso == 0) return null;
                var p = new AcessoPontoElevadorPiso(Database);
                return p.Select(refAcessoPontoElevadorPiso) ? p : null;
            }
            set { refAcessoPontoElevadorPiso = value == null ? 0 : value.ID; }
        }
    }
}
